/*
 * Exposes the Java BuildConfig class's build constants to C# as compile-time constants and wraps
 * instances of that Java class. One static member table, registered under the Java class path and
 * this managed type, backs the class handle, the peer members and both threshold properties. The
 * public constructor creates a new Java object through that table unless a handle is already
 * attached.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Mlsdk.Label
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.label']/class[@name='BuildConfig']"
    [global::Android.Runtime.RegisterAttribute("com/galvorio/torrelio/mlsdk/label/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        // The following are fields from: com.galvorio.torrelio.mlsdk.label.BuildConfig

        [Obsolete("deprecated")]
        [global::Android.Runtime.Register("APPLICATION_ID")] public const string ApplicationId = "com.galvorio.torrelio.mlsdk.label";
        /// <summary>
        /// Each Register attribute ties a constant to the Java field of that name; as C# consts
        /// these values are copied into code that reads them, so callers see a change only after
        /// being rebuilt.
        /// </summary>
        [global::Android.Runtime.Register("BUILD_TYPE")] public const string BuildType = "release";
        [global::Android.Runtime.Register("DEBUG")] public const bool Debug = false;
        [global::Android.Runtime.Register("FLAVOR")] public const string Flavor = "";
        [global::Android.Runtime.Register("LIBRARY_PACKAGE_NAME")] public const string LibraryPackageName = "com.galvorio.torrelio.mlsdk.label";
        [global::Android.Runtime.Register("VERSION_CODE")] public const int VersionCode = 30500302;
        [global::Android.Runtime.Register("VERSION_NAME")] public const string VersionName = "3.5.0.302";
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Every JNI lookup in this type resolves through this table, keyed by the Java class path.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/mlsdk/label/BuildConfig", typeof (global::Galvorio.Torrelio.Mlsdk.Label.BuildConfig));

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold overrides report this exact class and managed type, taken from the same
        /// member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of that reference.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.label']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes a zero handle, so a nonzero Handle here means a Java object is
            // already attached and no second one is created.
            if (Handle != IntPtr.Zero)
                return;


                // Passing GetType() rather than this class lets a subclass get a Java object of
                // its own type.
                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // The handle must be set before the Java constructor runs in the next step, so
                // that call targets this object.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
