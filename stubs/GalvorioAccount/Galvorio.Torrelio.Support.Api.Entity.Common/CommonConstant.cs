// Stand-in for Galvorio.Torrelio.Support.Api.Entity.Common.CommonConstant: the account SDK's common constants.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Api.Entity.Common
{
	public class CommonConstant : Java.Lang.Object
	{
		protected CommonConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
