/*
 * Qwerty-layout variant of the Chinese board that adds no behaviour; the IntPtr constructor is the
 * one Xamarin.Android uses to wrap an existing Java instance.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using FenroRa;
using FenroRa.qwerty;
using System;
using Array = System.Array;


namespace DroidLib.GUI.Qwerty
{
    public class ChineseQwertyBoard : DroidLib.ChineseBoard
    {
        public ChineseQwertyBoard(Context context) : base(context)
        {
            
        }
        public ChineseQwertyBoard(IntPtr intPtr, JniHandleOwnership jni) :base(intPtr, jni){ }
    }
}
