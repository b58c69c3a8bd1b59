/*
 * Lays out a symbol board. A candidate table fills the top 80%, and the bottom 20% is split in
 * sevenths: a horizontally scrolling row of category buttons takes 5/7, and a delete button and an
 * enter button take 1/7 each. The constructor starts loading categories without waiting, and
 * getContents also fills the table with recently used symbols. Tapping a category button records
 * its index and replaces the table's words with that category's contents. Subclasses can swap the
 * table and the content source through the virtual methods.
 */
using Android.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenroRa;
using FenroRa.content;
using Android.Views;
using Android.App;
using FenroRa.theme.item;

namespace DroidLib
{
    public class SymbolsBoard : SHLayout
    {
        protected SHTableView contentTableView;
        private SHLayout container;
        private float lastX;
        private float lastY;
        /// <summary>
        /// 切换符号的容器
        /// </summary>
        public SymbolsBoard(Context context) : base(context)
        {
            var horizontalScrollView = new SHHorizontalScrollView(context);
            horizontalScrollView.setPower(1.5);
            container = new SHLayout(context);
            // The table must exist before initChoiceView runs, because getContents writes the
            // recent symbols into it.
            contentTableView = getTableView();
            ButtonFactory buttonFactory = new ButtonFactory();
            var deleteButton = buttonFactory.getDeleteButton(context);
            var enterButton = buttonFactory.getEnterButton(context);
            horizontalScrollView.AddView(container);
            AddView(contentTableView);
            contentTableView.SetLayoutParament(0, 0, 1, 0.8f);
            horizontalScrollView.SetLayoutParament(0, 0.8f, 5f / 7f, 0.2f);
            AddView(horizontalScrollView);

            AddView(deleteButton);
            deleteButton.SetLayoutParament(5f / 7f, 0.8f, 1f / 7f, 0.2f);
            AddView(enterButton);
            enterButton.SetLayoutParament(6f / 7f, 0.8f, 1f / 7f, 0.2f);
            initChoiceView();
        }
        protected List<IContentWithClass> contents;
        int index = 0;

        private async void initChoiceView()
        {
            contents = await getContents();
            var views = new ISHLayout[contents.Count];
            for (int i = 0; i < views.Length; i++)
            {
                var button = new ChoiceButton(Context)
                {
                    Index = i,
                    ContentWithClass = contents[i],
                };
                // Each button carries its own index and category, so the shared handler reads them
                // from the sender rather than from the loop variable.
                button.clickInside = async (sender) =>
                {
                    var temp = sender as ChoiceButton;
                    index = temp.Index;
                    await onChoiceButtonClick(temp);
                };
                views[i] = button;
            }

            container.addSHLayoutLineAverage(
                views
                );
        }


        /// <summary>
        /// An override that returns a table which is not a CandidateTableBoard must also override
        /// getContents and onChoiceButtonClick, since both cast to CandidateTableBoard.
        /// </summary>
        protected virtual SHTableView getTableView()
        {
            return new CandidateTableBoard(Context);
        }
        /// <summary>
        /// 获取符号的各种类别和最近常用
        /// </summary>
        /// <returns></returns>
        protected virtual async Task<List<IContentWithClass>> getContents()
        {
            //读取最近常用的符号数据
            var content = (await new RecentSymbolContentFactory().getContentProvider()).getAllLines()
                .Select(q => new RecentSymbolStructure(q));
            (contentTableView as CandidateTableBoard).setWords(content.ToList());

            return await new SymbolsProvider().getContentWithClass();
        }
        protected virtual async Task onChoiceButtonClick(ChoiceButton temp)
        {
            (contentTableView as CandidateTableBoard).setWords(
                await temp.ContentWithClass.GetContents());
        }
    }
}
