/*
 * Wraps the serializable Java MergeSession class, which is built from a list of Session objects.
 * It exposes that list through Sessions, a count through Size and a string form through
 * ToJsonLine. Calls from .NET reach Java through _members with virtual dispatch. When Java calls
 * getSessions, size or toJsonLine on an instance whose managed type overrides them, the connectors
 * named in the Register attributes route the call into the n_ callbacks. Those callbacks look up
 * the managed peer and call the .NET member. Each handler method builds its callback delegate on
 * first use and keeps it in a static field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.IO;

namespace Com.Evletia.Crasheye.Session {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='MergeSession']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/session/MergeSession", DoNotGenerateAcw=true)]
	public class MergeSession : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Binds the Java class name to this type; the constructor and method ids below are looked
		/// up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/session/MergeSession", typeof (MergeSession));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected MergeSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='MergeSession']/constructor[@name='MergeSession' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.evletia.crasheye.session.Session&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe MergeSession (global::System.Collections.Generic.IList<global::Com.Evletia.Crasheye.Session.Session> sessions)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the constructor returns without creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the .NET list into a local Java list reference. The finally block deletes it
			// after the constructor call, whether the call returned or threw.
			IntPtr native_sessions = global::Android.Runtime.JavaList<global::Com.Evletia.Crasheye.Session.Session>.ToLocalJniHandle (sessions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sessions);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// SetHandle comes before FinishCreateInstance so that the peer holds its handle
				// before the Java constructor body runs.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessions);
				// Keeps the managed list reachable until the JNI call has finished with its
				// converted form.
				GC.KeepAlive (sessions);
			}
		}

		static Delegate cb_getSessions;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the connector in the Register attribute on Sessions. It
		/// creates the delegate once and returns the stored one on every later call.
		/// </summary>
		static Delegate GetGetSessionsHandler ()
		{
			if (cb_getSessions == null)
				cb_getSessions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessions);
			return cb_getSessions;
		}

		static IntPtr n_GetSessions (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this without taking ownership of that reference.
			// It then converts the .NET list result into a new local Java list for the Java
			// caller.
			global::Com.Evletia.Crasheye.Session.MergeSession __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.MergeSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Evletia.Crasheye.Session.Session>.ToLocalJniHandle (__this.Sessions);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Evletia.Crasheye.Session.Session> Sessions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='MergeSession']/method[@name='getSessions' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSessions", "()Ljava/util/List;", "GetGetSessionsHandler")]
			get {
				const string __id = "getSessions.()Ljava/util/List;";
				// Virtual dispatch, so an override of getSessions in a Java subclass is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Evletia.Crasheye.Session.Session>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Callback for Java size(); it forwards to the managed Size, which a .NET subclass may
		/// override.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Session.MergeSession __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.MergeSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='MergeSession']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_toJsonLine;
#pragma warning disable 0169
		static Delegate GetToJsonLineHandler ()
		{
			if (cb_toJsonLine == null)
				cb_toJsonLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonLine);
			return cb_toJsonLine;
		}

		static IntPtr n_ToJsonLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Session.MergeSession __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.MergeSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local Java string from the managed result, to hand back to the
			// Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.ToJsonLine ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='MergeSession']/method[@name='toJsonLine' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJsonLine", "()Ljava/lang/String;", "GetToJsonLineHandler")]
		public virtual unsafe string ToJsonLine ()
		{
			const string __id = "toJsonLine.()Ljava/lang/String;";
			// The result arrives as a local string reference, which GetString converts and
			// releases.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
