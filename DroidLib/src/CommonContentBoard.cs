/*
 * Builds the content groups for a symbols board and fills its candidate table with the first
 * group. getContents awaits two content factories, one after the other, and merges their groups.
 * It then puts a group titled "剪切板" at the front; that group's items come from a delegate that
 * builds a ClipProvider. Because of that insert, refreshData shows the clipboard group again when
 * it reloads the first group into the table.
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

    public class CommonContentBoard : SymbolsBoard
    {
        public CommonContentBoard(Context context) : base(context)
        {
        }

        protected override async Task<List<IContentWithClass>> getContents()
        {
            ContentFactoryBase factory1 = new CommonContentFactory();
            ContentProvider cp = await factory1.getContentProvider();
           List<IContentWithClass> contents = cp.getContentsGroupByClass<CommonContentStructure>();
            ContentFactoryBase factory2 = new CommonLocalContentFactory();
            ContentProvider cp1 = await factory2.getContentProvider();
            contents.AddRange(cp1.getContentsGroupByClass<CommonContentStructure>());
            // The delegate builds a new ClipProvider on AppSet.Instance every time it runs, so
            // each read asks the clipboard again and does not reuse a list cached here.
            ContentWithClassImp cc1 = new ContentWithClassImp("剪切板",()=> {
                ClipProvider clipProvider = new ClipProvider(AppSet.Instance);
                return clipProvider.GetClipDataWordStructure();
            }) ;
            contents.Insert(0,cc1);
            // After the insert the list holds at least one entry, so the table opens on the
            // clipboard group before the group list is returned.
            if (contents.Count > 0)
            {
                var cards = contents[0];
                var temp = (contentTableView as CandidateTableBoard);
                var list =await  cards.GetContents();
                temp.setWords(list);
            }
            return contents;
        }

        /// <summary>
        /// Reloads only the first group, the clipboard one, into the table. It is async void, so
        /// callers cannot await it, and the words appear only once GetContents completes.
        /// </summary>
        internal async void refreshData()
        {
            if (contents.Count > 0)
            {
                var cards = contents[0];
                var temp = (contentTableView as CandidateTableBoard);
                var list = await cards.GetContents();
                temp.setWords(list);
            }
        }
    }
}
