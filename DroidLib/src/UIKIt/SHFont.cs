/*
 * Wraps a font file path and loads its Typeface on first access, caching it afterwards; a null or
 * nonexistent path yields Typeface.Default.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using FenroRa;
using FenroRa.theme.item;
using System;
using System.IO;

namespace DroidLib.UIKIt
{
    public class SHFont
    {
        private Typeface instance;

        public Typeface Typeface
        {
            get
            {
                if (instance == null)
                    instance = getTypeface();
                return instance;
            }
        }

        private String path;

        public SHFont(String path) {
            this.path = path;
        }
        /// <summary>
        /// Two null paths count as the same file; otherwise the paths must be equal strings, with
        /// no normalisation, so different spellings of one file compare unequal.
        /// </summary>
        public bool isSameFile(String path) {
            if (path == null && this.path == null)
                return true;
            else if(path != null && this.path !=null && path.Equals(this.path))
                return true;
            return false;
        }
 
        private Typeface getTypeface()
        {
            if (path == null || !File.Exists(path))
                return Typeface.Default;
            return Typeface.CreateFromFile(new Java.IO.File(path));
        }
    }
}
