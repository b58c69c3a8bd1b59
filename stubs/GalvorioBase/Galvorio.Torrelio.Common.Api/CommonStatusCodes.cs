// Stand-in for Galvorio.Torrelio.Common.Api.CommonStatusCodes: the common status codes of the vendor's services.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Common.Api
{
	public class CommonStatusCodes : Java.Lang.Object
	{
		protected CommonStatusCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
