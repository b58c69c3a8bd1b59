// Stand-in for Java.Lang.Exception: java.lang.Exception's peer.
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// Offers only the handle constructor.
	/// </summary>
	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
