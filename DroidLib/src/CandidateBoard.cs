/*
 * Shows one row of candidate words as buttons whose widths follow word length. In single mode the
 * row is followed by one more/dismiss button. setWord tears down the previous row and parks its
 * CandidateButton views on a stack. It then builds buttons for the slice of the list that a
 * LayoutInfo describes and adds the row and the trailing button back. getButton takes from that
 * stack before creating new buttons, and Dispose releases the parked buttons together with the
 * owned views.
 */
using Android.Content;
using Android.Views;
using FenroRa;
using FenroRa.theme.item;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DroidLib
{
    public class CandidateBoard : SHFirstBiggstLayout
    {
        /// <summary>
        /// Static and shared by all boards, since they only forward to the handler singleton;
        /// setWord switches the trailing button between them.
        /// </summary>
        private static Action<SHButton> openMoreAction = (sender) => CrossIMECoreHandler.Instance.openMore();
        private static Action<SHButton> dismissKeyBoardAction = (sender) => CrossIMECoreHandler.Instance.dismissKeyboard();
        private OperateButton openMoreButton;
        private SHLayout layout;
        private bool isSingle;
        /// <summary>
        /// isSingle decides whether the trailing more button exists and is passed on to every
        /// CandidateButton this board creates.
        /// </summary>
        public CandidateBoard(Context context, bool isSingle) : base(context)
        {
            this.layout = new SHLayout(context);
            this.isSingle = isSingle;
            if (isSingle)
            {
                this.openMoreButton = new OperateButton(Context);
                this.openMoreButton.IconItem = ThemePictureItem.DOWN_BUTTON;
                openMoreButton.BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND;
                openMoreButton.clickInside = openMoreAction;
                openMoreButton.dragOutsideToDown = dismissKeyBoardAction;
            }
        }

        /// <summary>
        /// Simulates a tap on the first candidate by invoking its clickInside action directly.
        /// Returns false when the row is empty or its first child is not a CandidateButton.
        /// </summary>
        public bool inputFirstWord()
        {
            var view = layout.GetChildAt(0) as CandidateButton;
            if (view != null)
            {
                view.clickInside(view);
            }
            return view != null;
        }
        public void setWord<T>(List<T> list) where T : FenroRa.WordStructure
        {
            // With no prior LayoutInfo, StatisticInfo computes the slice for the first row, with 8
            // passed as its third argument.
            var info = LayoutInfo.StatisticInfo(list, LayoutInfo.Empty, 8);
            this.setWord(list, info);
        }

        public void setWord<T>(List<T> list, LayoutInfo info) where T : FenroRa.WordStructure
        {
            // Old buttons are recycled and all children removed before the new row is built, so
            // the board holds only the row layout and, in single mode, the trailing button.
            recycleButton(layout);
            RemoveAllViews();
            List<ISHLayout> buttons = new List<ISHLayout>();
            List<float> weights = new List<float>();
            // Builds info.num buttons starting at index info.star, so the list must hold at least
            // star + num items or list[i] throws. Example: star 3 and num 4 use items 3 to 6.
            for (var i = info.star; i < info.star + info.num; i++)
            {
                var button = getButton();
                var structure = list[i];
                button.setWordStructure(structure);
                buttons.Add(button);
                // Each button's weight is the word's display length, so longer words get
                // proportionally wider slots.
                weights.Add(structure.getLengthForShow());
            }

            layout.RemoveAllViews();
            this.layout.addSHLayoutLineByWeight(buttons.ToArray(), weights.ToArray());
            AddView(layout);
            if (openMoreButton != null)
            {
                // When the list has more words than this row shows, a click opens the full list;
                // otherwise it dismisses the keyboard. Example: 12 words with num 8 give openMore.
                this.openMoreButton.clickInside = list.Count > info.num ? openMoreAction : dismissKeyBoardAction;
                AddView(openMoreButton);
            }
        }

        /// <summary>
        /// Pool of detached CandidateButton views that getButton reuses; recycleButton fills it.
        /// </summary>
        Stack<View> stack = new Stack<View>();
        /// <summary>
        /// Walks the view tree depth first. It pushes each CandidateButton onto the pool and
        /// empties nested groups after their buttons are collected. Then it detaches the row layout
        /// and the trailing button from this board.
        /// </summary>
        private void recycleButton(ViewGroup group)
        {
            for (int i = 0; i < group.ChildCount; i++)
            {
                var subview = group.GetChildAt(i);
                if (subview is CandidateButton)
                {
                    stack.Push(subview);
                }
                else if (subview is ViewGroup)
                {
                    recycleButton(subview as ViewGroup);
                    (subview as ViewGroup).RemoveAllViews();
                }
            }

            RemoveView(this.layout);
            RemoveView(this.openMoreButton);
        }

        private CandidateButton getButton()
        {
            if (stack.Count == 0)
            {
                return new CandidateButton(Context, isSingle);
            }
            else
            {
                // A reused button has its text size read again from SHTextSize, just as a new
                // button gets it in its constructor.
                var oriButton = (CandidateButton)stack.Pop();
                oriButton.TextSize = SHTextSize.getCandidateTextSize();
                return oriButton;
            }
        }

        public override void OnBeRemoved()
        {
        }

        /// <summary>
        /// The parked buttons are disposed here as well, since they are no longer children of any
        /// view in this board.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            foreach (var view in stack)
            {
                view.Dispose();
            }
            stack.Clear();
            openMoreButton?.Dispose();
            layout?.Dispose();
        }
    }

}
