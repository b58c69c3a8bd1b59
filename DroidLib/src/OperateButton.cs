/*
 * Operation-key button that takes part in touch extension: actionInExtension runs its click
 * action, and isPointInExtension passes the hit test to the shared extension helper.
 */
using System;
using Android.Content;
using FenroRa;

namespace DroidLib
{
    public class OperateButton : SHButton, FenroRa.base_interface.ITouchEventExtensionable
    {

        public OperateButton(Context context) : base(context)
        {
        }

        public OperateButton(IntPtr p, Android.Runtime.JniHandleOwnership tran) : base(p, tran)
        {
        }

        /// <summary>
        /// Does nothing if no click action is set.
        /// </summary>
        public void actionInExtension()
        {
            clickInside?.Invoke(this);
        }

        /// <summary>
        ///     便捷扩展方法
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool isPointInExtension(float x, float y)
        {
            return this.isTouchPointInViewExtension(x, y);
        }
         
        public bool IsExtenHitRect { get;set; }
    }

 
      
}
