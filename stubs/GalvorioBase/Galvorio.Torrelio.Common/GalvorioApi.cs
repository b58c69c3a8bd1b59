// Stand-in for Galvorio.Torrelio.Common.GalvorioApi: the base of the vendor's service clients.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Common
{
	public class GalvorioApi : Java.Lang.Object
	{
		protected GalvorioApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual void SetInnerTorrelio ()
		{
		}

		public virtual void SetSubAppId (string p0)
		{
		}
	}
}
