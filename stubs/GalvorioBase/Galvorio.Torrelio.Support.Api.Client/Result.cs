// Stand-in for Galvorio.Torrelio.Support.Api.Client.Result: the result of a call to the vendor's service.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Api.Client
{
	public class Result : Java.Lang.Object
	{
		protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
