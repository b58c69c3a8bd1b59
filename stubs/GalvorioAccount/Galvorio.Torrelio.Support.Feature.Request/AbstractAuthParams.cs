// Stand-in for Galvorio.Torrelio.Support.Feature.Request.AbstractAuthParams: the base of sign-in parameters.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Feature.Request
{
	public abstract class AbstractAuthParams : Java.Lang.Object
	{
		protected AbstractAuthParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
