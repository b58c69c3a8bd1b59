// Stand-in for Java.Lang.Enum: java.lang.Enum's peer, base of bound Java enums.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// The constant's name and place, as the Java enum declares it.
		internal string ConstantName;
		internal int Ordinal;

		public override string ToString () => ConstantName ?? base.ToString ();
	}
}
