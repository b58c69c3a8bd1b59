/*
 * Exposes the Java class com/galvorio/torrelio/mlsdk/common/BuildConfig to managed code as a peer
 * whose JNI class handle and member lookups all come from one static XAPeerMembers instance. The
 * build values are C# constants, so they are copied into calling code when it compiles and read
 * without any JNI call. Creating an instance goes through the Java no-argument constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;







namespace Galvorio.Torrelio.Mlsdk.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class as resolved by _members, usable for class-level JNI calls
		/// within the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, which is fixed to BuildConfig, so
		/// they always report this binding's own Java class and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the peer how to
		/// own javaReference, for example TransferLocalRef hands the local reference over to it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.galvorio.torrelio.mlsdk.common";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.galvorio.torrelio.mlsdk.common";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 30500301;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "3.5.0.301";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor got IntPtr.Zero, so a non-zero handle here means a peer was
			// bound before this body ran; returning keeps it rather than creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the void no-argument constructor; the same string goes to both
			// StartCreateInstance and FinishCreateInstance.
			const string __id = "()V";
			// The class is sealed, so GetType() is always BuildConfig here.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this peer the owner of the new reference, so no local
			// reference is left for the caller to delete.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Comes after SetHandle so construction finishes on an object already tied to this
			// peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Ties the JNI class name to this managed type; every handle and member lookup above reads
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/BuildConfig", typeof (BuildConfig));
	}
}
