// Stand-in for Galvorio.Torrelio.Support.Feature.Request.AbstractAuthParamsHelper: the base of sign-in parameter builders.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Feature.Request
{
	public abstract class AbstractAuthParamsHelper : Java.Lang.Object
	{
		protected AbstractAuthParamsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
