/*
 * Shows an emoji picker. A candidate table fills the top 80%. The bottom 20% holds a scrolling
 * strip of category buttons, a delete key and an enter key. The current category is kept in index,
 * and it changes either by tapping a category button or by a horizontal swipe.
 * OnInterceptTouchEvent catches that swipe before the child views see it, and refreshContent then
 * loads contents[index] into the table.
 */
using Android.Content;
using Android.Widget;
using static FenroRa.theme.item.ThemePictureItem;

using static System.Math;
using static Android.Views.ViewGroup.LayoutParams;
using static FenroRa.CrossIMECoreHandler;
using Emojione;
using static Android.Util.DisplayMetrics;
using Android.Views;


namespace DroidLib
{
    using System.Collections.Generic;
    using FenroRa;
    public class EmojiBoard : SHLayout
    {
        private CandidateTableBoard contentTableView;


        /// <summary>
        /// lastX and lastY hold the touch-down point; the matching up event is measured against
        /// them to spot a swipe.
        /// </summary>
        private float lastX;
        private float lastY;
        private List<Emojione.EmojiClass> contents;
        /// <summary>
        /// Index into contents of the category shown; it starts at 0 to match the words loaded in
        /// the constructor.
        /// </summary>
        private int index = 0;

        public EmojiBoard(Context context) : base(context)
        {
            // The constructor reads contents[0] at its end, so it needs at least one emoji class.
            contents = Emojione.Emojione.getAllEmojiClass();
            contentTableView = new CandidateTableBoard(context);
            (contentTableView as CandidateTableBoard).SubLineCount = 4;
            OperateButton deleteButton = new ButtonFactory().getDeleteButton(context);
            SHHorizontalScrollView scrollView = new SHHorizontalScrollView(context);
            scrollView.setPower(1.5);
            SHLayout choiceLayout = new SHLayout(context);
            OperateButton enterButton = new ButtonFactory().getEnterButton(Context);

            initChoiceView(contents, (contentTableView as CandidateTableBoard), choiceLayout);
            scrollView.AddView(choiceLayout);
            AddView(contentTableView);
            // Layout values are fractions of the board: (left, top, width, height). Here the table
            // spans the full width and the top 0.8.
            contentTableView.SetLayoutParament(0f, 0f, 1f, 0.8f);
            AddView(scrollView);
            // The bottom row is cut into sevenths: the strip spans 0 to 5/7, delete spans 5/7 to
            // 6/7 and enter spans 6/7 to 1, each 0.2 high.
            scrollView.SetLayoutParament(0f, 0.8f, 5f / 7f, 0.2f);
            AddView(deleteButton);
            deleteButton.SetLayoutParament(5f / 7f, 8f / 10f, 1f / 7f, 2f / 10f);
            AddView(enterButton);
            enterButton.SetLayoutParament(6f / 7f, 0.8f, 1f / 7f, 0.2f);

            (contentTableView as CandidateTableBoard).setWords(contents[0].getEmojis());

        }

        /// <summary>
        /// Makes one EmojiChoiceButton per class, with Index equal to its list position, and lays
        /// them out evenly in one line. A click sets index to that position so later swipes
        /// continue from the tapped category.
        /// </summary>
        private void initChoiceView(List<EmojiClass> list, CandidateTableBoard contentTableView, SHLayout container)
        {
            var temps = new ISHLayout[list.Count];

            for (int i = 0; i < list.Count; i++)
            {
                EmojiChoiceButton choiceButton = new EmojiChoiceButton(Context);
                choiceButton.Index = i;
                choiceButton.EmojiClass = list[i];
                // The click handler holds the table only through a WeakReference, so the closure
                // does not keep the table alive; if the table has been collected, the click does
                // nothing.
                var weak = new System.WeakReference<CandidateTableBoard>(contentTableView);
                choiceButton.clickInside = (sender) =>
                {
                     CandidateTableBoard content;
                    if(!weak.TryGetTarget(out content))
                    {
                        return;
                    }
                    var temp = sender as EmojiChoiceButton;
                    index = temp.Index;
                    content.setWords(temp.EmojiClass.getEmojis());
                };
                temps[i] = choiceButton;
            }

            container.addSHLayoutLineAverage(temps);
        }

        /// <summary>
        /// A left swipe moves to the next category and stops at the last one; a right swipe moves
        /// back and stops at 0.
        /// </summary>
        virtual protected void OnLeftFling()
        {
            if (index < contents.Count - 1)
            {
                index = index + 1;
                refreshContent();
            }
        }

        private async void refreshContent()
        {
            (contentTableView as CandidateTableBoard).setWords(contents[index].getEmojis());
        }

        virtual protected void OnRightFling()
        {
            if (index > 0)
            {
                index = index - 1;
                refreshContent();
            }
        }

        /// <summary>
        /// On Down it records the point. On Up it counts a swipe only when the horizontal move is
        /// larger than the vertical one and exceeds 50 px. For example, down at (100,200) and up at
        /// (170,210) gives dx 70 &gt; dy 10 and 70 &gt; 50, so OnRightFling runs, index drops by
        /// one and the event is consumed by returning true. Smaller moves, and any exception (which
        /// is reported), fall through to the base handling.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent e)
        {
            try
            {
                switch (e.Action)
                {
                    case MotionEventActions.Down:
                        lastX = e.GetX();
                        lastY = e.GetY();
                        break;
                    case MotionEventActions.Up:
                        float x = e.GetX();
                        float y = e.GetY();
                        if (Abs(x - lastX) > Abs(y - lastY))
                        {
                            if (x - lastX > 50f)
                            {
                                OnRightFling();
                                return true;
                            }
                            else if (x - lastX < -50f)
                            {
                                OnLeftFling();
                                return true;
                            }

                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                ErrorReporter.Report(ex);
            }
            return base.OnInterceptTouchEvent(e);
        }



    }


    internal class EmojiChoiceButton : SHButton
    {
        public int Index { get; set; }


        public EmojiChoiceButton(Context context) : base(context)
        {
            ForegroundColorItem = FenroRa.theme.item.ThemeColorItem.CANDIDATE_WORD_COLOR;
        }

        /// <summary>
        /// Setting the class also sets the button's text to the class Name, so the two always
        /// match.
        /// </summary>
        public Emojione.EmojiClass EmojiClass { get => emojiClass;
            set {
                Text = value.Name;
                emojiClass = value;
            }
            
        }

        private EmojiClass emojiClass;
    }
}
