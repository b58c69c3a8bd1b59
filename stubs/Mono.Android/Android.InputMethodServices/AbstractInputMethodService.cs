// Stand-in for Android.InputMethodServices.AbstractInputMethodService: base of keyboard services.
using System;
using Android.Runtime;

namespace Android.InputMethodServices
{
	/// <summary>
	/// Unlike Android, this declares no abstract methods for subclasses to implement.
	/// </summary>
	public abstract class AbstractInputMethodService : Android.App.Service
	{
		protected AbstractInputMethodService ()
		{
		}

		protected AbstractInputMethodService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
