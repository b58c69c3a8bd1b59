using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye {

	/// <summary>
	/// A record the crash reporter stores and sends, as IInterfaceDataTypeInvoker calls it.
	/// </summary>
	[Register ("com/evletia/crasheye/InterfaceDataType", "", "Com.Evletia.Crasheye.IInterfaceDataTypeInvoker")]
	public interface IInterfaceDataType : IJavaObject, IJavaPeerable {

		void Save (global::Com.Evletia.Crasheye.BaseDataSaver? p0);

		void Send (global::Android.Content.Context? p0, global::Com.Evletia.Crasheye.NetSender? p1, bool p2);

		void Send (global::Com.Evletia.Crasheye.NetSender? p0, bool p1);

		string? ToJsonLine ();
	}
}
