/*
 * ChineseBoard subclass that adds only its two constructors; the IntPtr one is used when Xamarin
 * wraps an existing Java object.
 */
using Android.Content;
using Android.Runtime;

namespace DroidLib.GUI._12key
{
    public class Chinese12KeyBoard : ChineseBoard
    {
        public Chinese12KeyBoard(Context context) : base(context)
        {
        }

        public Chinese12KeyBoard(System.IntPtr intPtr, JniHandleOwnership jni) : base(intPtr, jni)
        {
        }
    }
}
