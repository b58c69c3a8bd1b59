/*
 * Android debug writer whose two write overloads have empty bodies, so content passed to them is
 * discarded.
 */
using Android.Util;
using FenroRa;
using System;

namespace DroidLib.NativeAbout
{
    public class DroidDebug : SHDebug
    {
        public DroidDebug()
        {
        }

        public override void write(object content)
        {
        }
        public override void write(String Tag, Object content)
        {
        }
    }
}
