// Stand-in for Galvorio.Torrelio.Core.Aidl.AbstractMessageEntity: the base of messages sent to the vendor's service.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Core.Aidl
{
	public abstract class AbstractMessageEntity : Java.Lang.Object
	{
		protected AbstractMessageEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
