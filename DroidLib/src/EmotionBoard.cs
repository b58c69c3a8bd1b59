/*
 * Loads emotion groups from two content factories, awaiting the first and then the second, and
 * merges them into one list. When any group exists, the first group's words are put into the
 * candidate table before the list is returned.
 */
using Android.Content;

using Android.Widget;
using Android.Views;
using static Android.Views.ViewGroup;
using System.Collections.Generic;
using System.Threading.Tasks;
using Java.Util.Functions;
using FenroRa;
using FenroRa.content;
using FenroRa.theme.item;
using FenroRa.info;
namespace DroidLib
{

    public class EmotionBoard : SymbolsBoard
    {
        public EmotionBoard(Context context) : base(context)
        {
        }

        protected override async Task<List<IContentWithClass>> getContents()
        {
            ContentFactoryBase factory1 = new EmotionContentFactory();
            ContentProvider cp = await factory1.getContentProvider();
            List<IContentWithClass> contents = cp.getContentsGroupByClass<EmotionStructure>();
            ContentFactoryBase factory2 = new EmotionLocalContentFactory();
            ContentProvider cp1 = await factory2.getContentProvider();
            contents.AddRange(cp1.getContentsGroupByClass<EmotionStructure>());

            // With no groups from either factory, the empty list is returned and the table is left
            // as it was.
            if (contents.Count > 0)
            {
                var type = contents[0];
                var temp = (contentTableView as CandidateTableBoard);
                List<WordStructure> list = await type.GetContents();
                temp.setWords(list);
            }
            return contents;

        }
    }
}
