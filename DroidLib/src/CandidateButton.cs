/*
 * Shows one candidate word, with one of two input modes chosen at construction. In single mode it
 * uses SHButton's gesture actions. A tap inputs the word and dragging up may toggle traditional
 * Chinese before input. A left drag goes to the next some-word page, a right drag to the previous
 * one, and a down drag opens more. A long press asks about the word. Otherwise it hooks the plain
 * Click and LongClick events, and its own touch handling enlarges the button while pressed. The
 * handlers are static and read the word from the sender, so one set serves every instance.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using FenroRa;
using DroidLib;
using FenroRa.theme.item;

namespace DroidLib
{
    public class CandidateButton : SHButton
    {
        private bool isSingle;
        private static EventHandler clickHandler = (sender, e) => {
            ((CandidateButton)sender).getWordStructure().inputBy(CrossIMECoreHandler.Instance);
        };
        /// <summary>
        /// Only words whose isCanBeOperate is true lead to showAsk; the long press does nothing for
        /// other words.
        /// </summary>
        private static Action<SHButton> longClickPress = (sender) => {
                var structure = (sender as CandidateButton).getWordStructure();
                if (structure.isCanBeOperate())
                {
                    CrossIMECoreHandler.Instance.showAsk(structure);
                }
            };
        private static EventHandler<View.LongClickEventArgs> longClickHandler = (sender, e) =>
        {
            longClickPress((SHButton)sender);
        };

        private static Action<SHButton> clickInsideAction = (sender) =>
            ((CandidateButton)sender).getWordStructure().inputBy(CrossIMECoreHandler.Instance);

        /// <summary>
        /// When the quick-switch setting is on, each upward drag first flips the traditional
        /// Chinese flag and saves it, and only then inputs the word.
        /// </summary>
        private static Action<SHButton> upAction = (sender) => {
            var structure = ((CandidateButton)sender).getWordStructure();
            if (AppSet.Instance.getBoolean(ParameterPool.IS_OPEN_QUICK_OPERATE_FOR_TRADITION_SIMPLE_CHINESE))
            {
                ChineseConverter.IsUsingTraditionalChinese = !ChineseConverter.IsUsingTraditionalChinese;
                IMESet.Instance.save("IS_USING_TRADITIONAL_CHINESE", 
                    ChineseConverter.IsUsingTraditionalChinese);
            }
            structure.inputBy(CrossIMECoreHandler.Instance);
        };
        private static Action<SHButton> leftAction = (sender) => {
                CrossIMECoreHandler.Instance.nextSomewordPage();
         };
        private static Action<SHButton> rightAction = (sender) => {    
                CrossIMECoreHandler.Instance.previousSomewordPage();
            };
        private static Action<SHButton> downAction = (sender) =>
        {
            CrossIMECoreHandler.Instance.openMore();
        };
        public override void OnBeRemoved(){}
        /// <summary>
        /// isSingle defaults to false, which gives the plain Click and LongClick mode.
        /// </summary>
        public CandidateButton(Context context, bool isSingle = false) : base(context)
        {
            this.isSingle = isSingle;
            TextSize = SHTextSize.getCandidateTextSize();
            ForegroundColorItem = ThemeColorItem.CANDIDATE_WORD_COLOR;

            if (isSingle)
            {
                clickInside = clickInsideAction;
                dragOutsideToUP = upAction;
                dragOutsideToLeft = leftAction;
                dragOutsideToRight= rightAction;
                dragOutsideToDown = downAction;
                
                longClick = longClickPress;
            }
            else
            {
                // The same static delegate instances are added here and removed in Dispose, so the
                // removal matches the subscription.
                Click += clickHandler;
                LongClick += longClickHandler;
            }
        }

        public WordStructure getWordStructure() { return wordStructure; }

        private WordStructure wordStructure;
        /// <summary>
        /// Stores the structure for the static handlers, which fetch it back through
        /// getWordStructure, and shows its display word.
        /// </summary>
        public void setWordStructure(WordStructure wordStructure)
        {
            this.wordStructure = wordStructure;
            var text = wordStructure.getShowWord();
            Text = text;
        }
        /// <summary>
        /// Single mode defers to SHButton's gesture handling. Otherwise OnTouchEventOrigin does the
        /// base handling and its result is returned. Down scales the button to 1.1 and marks it as
        /// touched, while Up or Cancel restore scale 1 and clear the mark. Errors in this visual
        /// step are reported rather than thrown, so the event result still comes back.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            if (isSingle)
            {
                return base.OnTouchEvent(e);
            }
            var result = OnTouchEventOrigin(e);
            try
            {
                switch (e.Action)
                {
                    case MotionEventActions.Down:
                        this.ScaleTo(1.1f);
                        setIsTouchMe(true);
                        break;
                    case MotionEventActions.Cancel:
                    case MotionEventActions.Up:
                        this.ScaleTo(1);
                        setIsTouchMe(false);
                        break;
                    default:
                        break;
                }
            }catch(Exception ex)
            {
                ErrorReporter.Report(ex);
            }
            return result;
        }

        /// <summary>
        /// Candidate text is laid out across two lines using the shared static paint.
        /// </summary>
        protected override void drawTextMethod(Android.Graphics.Canvas canvas)
        {
            this.drawTextOnTwoLine(canvas, StaticPaint);
        }

        /// <summary>
        /// Only non-single buttons subscribed to the events, so only they unsubscribe.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (!isSingle && !this.IsDisposed )
            {
                Click -= clickHandler;
                LongClick -= longClickHandler;
            }
        }
    }
}
