/*
 * Makes the Java BuildConfig constants for this library readable from C# as compile-time
 * constants, and wraps the Java class in a managed peer so it can also be created from C#. A
 * single static `_members` table, keyed by the JNI class name, serves the constructor and every
 * peer property. The public constructor creates the matching Java object through JNI, while the
 * `(IntPtr, JniHandleOwnership)` constructor only attaches to a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		// The following are fields from: Galvorio.Torrelio.Ml.Common.BuildConfig

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.galvorio.torrelio.ml.common";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.galvorio.torrelio.ml.common";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 30500301;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "3.5.0.301";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the
			// constructor returns early rather than creating and binding a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java object is allocated for the runtime type from `GetType()`, not for
			// `BuildConfig` itself, so a subclass gets its own Java counterpart.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be attached before `FinishCreateInstance` runs the Java constructor;
			// `TransferLocalRef` hands ownership of the local reference to this peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared by every instance: it resolves and caches the Java class and member lookups for
		/// `com/galvorio/torrelio/ml/common/BuildConfig`, and the overrides below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/BuildConfig", typeof (BuildConfig));
		/// <summary>
		/// Raw JNI class handle, taken from the same cached peer type that `ThresholdClass`
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` report this binding's own Java class and managed
		/// type to the runtime's peer machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; `transfer` decides
		/// whether this peer takes ownership of `javaReference`.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
