/*
 * Lets managed code create a Java Vertex object and read or write its integer X and Y through JNI,
 * the same way NormalizedVertex does but against a separate Java class. GetX, GetY, SetX and SetY
 * forward through the shared _members table, each using a "name.signature" key. Calls from Java go
 * through the connectors named in the Register attributes, whose cached delegates reach the n_
 * methods; these find the managed peer and run its virtual accessor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Landmark.Bo {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/landmark/bo/Vertex", DoNotGenerateAcw=true)]
	public partial class Vertex : global::Java.Lang.Object {
		/// <summary>
		/// Returns this type's own Java class handle, hiding the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and managed type to the base Java.Lang.Object for its call
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer sets who releases javaReference.
		/// </summary>
		protected Vertex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for n_GetX after its first creation.
		/// </summary>
		static Delegate cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// Returns the managed peer's value to Java as a plain int.
		/// </summary>
		static int n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetX ();
		}
#pragma warning restore 0169

		static Delegate cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetY);
			return cb_getY;
		}

		static int n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetY ();
		}
#pragma warning restore 0169

		static Delegate cb_setX_I;
#pragma warning disable 0169
		static Delegate GetSetX_IHandler ()
		{
			if (cb_setX_I == null)
				cb_setX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetX_I);
			return cb_setX_I;
		}

		/// <summary>
		/// Runs the managed peer's virtual SetX with the value passed from Java.
		/// </summary>
		static void n_SetX_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetX (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setY_I;
#pragma warning disable 0169
		static Delegate GetSetY_IHandler ()
		{
			if (cb_setY_I == null)
				cb_setY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetY_I);
			return cb_setY_I;
		}

		static void n_SetY_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.Vertex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetY (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared lookup table; keys must match the Java Vertex method signatures.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/landmark/bo/Vertex", typeof (Vertex));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Vertex']/constructor[@name='Vertex' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Vertex () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type so that a managed subclass allocates its matching Java
				// class.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the reference before the Java constructor runs in FinishCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Vertex']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()I", "GetGetXHandler")]
		public virtual unsafe int GetX ()
		{
			// No caching; each read crosses into Java.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getX.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Vertex']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()I", "GetGetYHandler")]
		public virtual unsafe int GetY ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getY.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Vertex']/method[@name='setX' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setX", "(I)V", "GetSetX_IHandler")]
		public virtual unsafe void SetX (int p0)
		{
			const string __id = "setX.(I)V";
			try {
				// Packs the int into the single argument slot the "(I)V" signature expects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='Vertex']/method[@name='setY' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setY", "(I)V", "GetSetY_IHandler")]
		public virtual unsafe void SetY (int p0)
		{
			// Same pattern as SetX, keyed to setY.
			const string __id = "setY.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
