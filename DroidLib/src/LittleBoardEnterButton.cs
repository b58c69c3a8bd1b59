/*
 * Abstract button that, when touched, builds or reuses a pop-up board view, adds it to the
 * button's grandparent on a Down event, and forwards each touch event to that board. The touch
 * listener set in the context constructor sends Down, Move, Up and Cancel to initLittleBoard0.
 * That method awaits one shared build task, so events arriving during a build wait for the same
 * board instead of starting another. Subclasses supply the board and set its layout, and
 * placeLittleBoard helps size the board relative to this button.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using FenroRa;

namespace DroidLib
{
    public abstract  class LittleBoardEnterButton :SHButton
    {
        internal View view;

        /// <summary>
        /// Build task in progress; events that arrive while it runs await it, and it is cleared
        /// once it finishes.
        /// </summary>
        private Task<View> pendingBoard;

        protected abstract void OnSetLittleBoardLayoutParament(ISHLayout layout);

        protected abstract Task<View> initLittleBoard();

        public LittleBoardEnterButton(Context context) : base(context)
        {
            SetOnTouchListener(new MyOnTouchListener());
        }

        public LittleBoardEnterButton(IntPtr p, Android.Runtime.JniHandleOwnership tran) : base(p, tran)
        { 
        }

       /// <summary>
       /// Override to return true so the board is disposed and rebuilt on the next touch that finds
       /// no build pending.
       /// </summary>
       protected virtual  bool needReInitLittleBoard()
        {
            return false;
        }

        internal async void initLittleBoard0(MotionEvent e) { 
            // Works on a copy because the caller's event may be reused after OnTouch returns while
            // this method is still awaiting; the copy is recycled at the end.
            e = MotionEvent.Obtain(e);
            if(pendingBoard==null&&(view==null||needReInitLittleBoard()))
            {
               view?.Dispose(); 
                pendingBoard = initLittleBoard(); 
            }
            if(pendingBoard!=null)
            {
                Task<View> board = pendingBoard;
                try
                {
                    view = await board;
                }
                finally
                {
                    // Clears the field only if it still holds the task awaited here.
                    if(pendingBoard==board) pendingBoard = null;
                }
            }
            // Only Down attaches the board; later events of the gesture are just forwarded to it.
            if(e.Action== MotionEventActions.Down)
            {
               showLittleBoard(view);

            }
            // Forwarding every event lets the board track the finger through Move and Up after it
            // appears.
            view.OnTouchEvent(e);
            e.Recycle();
        }

        protected  void showLittleBoard(Android.Views.View view)
        {
            ISHLayout layout = (ISHLayout)view;
            
            // The subclass sets the board's layout values before it is added to the view two
            // levels above this button.
            OnSetLittleBoardLayoutParament(layout);
            (Parent.Parent as Android.Views.ViewGroup).AddView(view);
        }

        /// <summary>
        /// Places the pop-up in the grandparent with its cells as large as this button and its
        /// home cell, the first child isHome picks, right over it.
        /// </summary>
        protected void placeLittleBoard(ISHLayout layout, Func<View, bool> isHome)
        {
            var board = (ViewGroup)layout;
            ISHLayout home = null;
            // Stops at the first child that isHome accepts.
            for (int i = 0; i < board.ChildCount && home == null; i++)
            {
                if (isHome(board.GetChildAt(i)))
                    home = (ISHLayout)board.GetChildAt(i);
            }
            // If no child matches, the board's layout is left unchanged.
            if (home == null)
                return;
            var grand = (View)Parent.Parent;
            var cell = home.GetLayoutParament();
            // Example: for a 100x50 button with home cell WidthRate 0.25 and HeightRate 0.5, the
            // board is 400x100; with XRate 0.5 and YRate 0 it starts 200 px left of the button,
            // and all four values are then divided by the grandparent's size.
            float w = Width / cell.WidthRate, h = Height / cell.HeightRate;
            float x = Left + ((View)Parent).Left - cell.XRate * w, y = Top + ((View)Parent).Top - cell.YRate * h;
            layout.SetLayoutParament(x / grand.Width, y / grand.Height, w / grand.Width, h / grand.Height);
        }



    }

    class MyOnTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public bool OnTouch(View v, MotionEvent e)
        {
            // Disabled buttons return false so the event is not consumed.
            if (v.Enabled == false)
            {
                return false;
            }
            LittleBoardEnterButton button = (LittleBoardEnterButton)v;
            // Returning true for these actions, and for Down below, keeps the rest of the gesture
            // coming to this listener.
            if ( e.Action == MotionEventActions.Cancel ||  e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Move)
            {
                button.initLittleBoard0(e);
                return true;
            }
            if ( e.Action == MotionEventActions.Down)
            {
                button.initLittleBoard0(e); 
                return true;
            }
            return false;
        }
    }
}
