/*
 * Declares the managed binding of a Java callback interface; the Register attribute ties it to its
 * Java type and to the invoker that forwards calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {

	/// <summary>
	/// The crash reporter's callback, as ICrasheyeCallbackInvoker calls it.
	/// </summary>
	[Register ("com/evletia/crasheye/CrasheyeCallback", "", "Com.Evletia.Crasheye.ICrasheyeCallbackInvoker")]
	public interface ICrasheyeCallback : IJavaObject, IJavaPeerable {

		void DataSaverResponse (global::Com.Evletia.Crasheye.DataSaverResponse? p0);

		void LastBreath (global::Java.Lang.Exception? p0);

		void NetSenderResponse (global::Com.Evletia.Crasheye.NetSenderResponse? p0);
	}
}
