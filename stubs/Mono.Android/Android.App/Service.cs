// Stand-in for Android.App.Service: a component without a screen; the system drives its lifecycle.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	public abstract class Service : ContextWrapper
	{
		protected Service ()
		{
		}

		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual void OnCreate ()
		{
		}

		public virtual void OnDestroy ()
		{
		}

		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
		}

		public virtual void OnLowMemory ()
		{
		}

		public virtual void OnTrimMemory ([GeneratedEnum] TrimMemory level)
		{
		}
	}
}
