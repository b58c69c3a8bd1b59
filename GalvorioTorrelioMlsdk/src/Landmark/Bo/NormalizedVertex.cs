/*
 * Lets managed code create a Java vertex object and read or write its integer X and Y through JNI.
 * The accessors forward to Java methods found in the shared _members table by name-plus-signature
 * keys, and the values pass through without any managed-side check or caching. For calls made from
 * Java, the Get...Handler connectors named in the Register attributes build cached delegates to
 * the n_ methods, which find the managed peer and invoke its virtual accessor so a managed
 * override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Landmark.Bo {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/landmark/bo/NormalizedVertex", DoNotGenerateAcw=true)]
	public partial class NormalizedVertex : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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
		/// Used when an existing Java object is wrapped; transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected NormalizedVertex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until GetGetXHandler first runs, then holds the delegate for n_GetX.
		/// </summary>
		static Delegate cb_getX;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetX names this connector.
		/// </summary>
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// The int result goes straight back to Java, because primitives need no reference
		/// conversion, unlike n_AsyncAnalyseFrame in the analyzer.
		/// </summary>
		static int n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.NormalizedVertex __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.NormalizedVertex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.NormalizedVertex __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.NormalizedVertex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Passes the int from Java to the managed peer's virtual SetX.
		/// </summary>
		static void n_SetX_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.NormalizedVertex __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.NormalizedVertex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.NormalizedVertex __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.Bo.NormalizedVertex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetY (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties every method key in this class to the Java NormalizedVertex class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/landmark/bo/NormalizedVertex", typeof (NormalizedVertex));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='NormalizedVertex']/constructor[@name='NormalizedVertex' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NormalizedVertex () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already backs this instance, so no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type, so a managed
				// subclass gets its own Java class.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor, so the peer can be found if that constructor calls back.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='NormalizedVertex']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()I", "GetGetXHandler")]
		public virtual unsafe int GetX ()
		{
			// Each call reads the value from Java afresh.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getX.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='NormalizedVertex']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()I", "GetGetYHandler")]
		public virtual unsafe int GetY ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getY.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='NormalizedVertex']/method[@name='setX' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setX", "(I)V", "GetSetX_IHandler")]
		public virtual unsafe void SetX (int p0)
		{
			const string __id = "setX.(I)V";
			try {
				// One stack slot holds the int argument; nothing is allocated on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.landmark.bo']/class[@name='NormalizedVertex']/method[@name='setY' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setY", "(I)V", "GetSetY_IHandler")]
		public virtual unsafe void SetY (int p0)
		{
			// Same path as SetX, with a different method key.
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
