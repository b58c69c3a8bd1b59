// Stand-in for Java.Util.HashMap: a hash table map.
using System;
using Android.Runtime;

namespace Java.Util
{
	public class HashMap : Java.Lang.Object
	{
		protected HashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
