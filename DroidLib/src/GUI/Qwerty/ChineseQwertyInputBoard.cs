/*
 * Qwerty-layout variant of the Chinese input board that only forwards both constructors to the
 * base class, including the IntPtr/JniHandleOwnership one the Android runtime calls when wrapping
 * an existing Java object.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using FenroRa;
using System;
using static Android.Icu.Text.CaseMap;
using static Android.Icu.Text.Normalizer;
using Array = System.Array;

namespace DroidLib.GUI.Qwerty
{
    public class ChineseQwertyInputBoard : DroidLib.ChineseInputBoard
    {
        public ChineseQwertyInputBoard(Context context) : base(context)
        {
        }
        public ChineseQwertyInputBoard(IntPtr intPtr, JniHandleOwnership jni) :base(intPtr, jni){ }
    }
}
