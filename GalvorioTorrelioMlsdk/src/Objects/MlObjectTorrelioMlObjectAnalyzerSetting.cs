/*
 * Wraps a Java settings object that reports an analyzer type and two allow flags, together with a
 * nested Factory that builds it. The settings type has no public constructor. Managed code gets an
 * instance from Factory.Create after chaining calls on a new Factory, e.g. new
 * Factory().SetAnalyzerType(TypeVideo).AllowMultiResults().Create(). Each of the two types keeps
 * its own static _members table, keyed to its Java class name, and makes every call through it.
 * The settings getters are non-virtual reads with no callbacks, while a managed subclass can
 * override each Factory method through its cb_ and n_ handler pair.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Objects {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLObjectAnalyzerSetting : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java settings class, taken from _members so the wrapper and its
		/// callers share one class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's method table, so calls resolve against the settings
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell this wrapper apart from a managed
		/// subclass when it chooses how to dispatch a call.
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
		/// The only constructor of the settings wrapper: it adopts an existing Java reference, as
		/// when Factory.Create wraps the object Java returns.
		/// </summary>
		protected MLObjectAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting']/field[@name='TYPE_PICTURE']"
		[Register ("TYPE_PICTURE")]
		public const int TypePicture = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting']/field[@name='TYPE_VIDEO']"
		[Register ("TYPE_VIDEO")]
		public const int TypeVideo = (int) 1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting']/method[@name='getAnalyzerType' and count(parameter)=0]"
		public unsafe int AnalyzerType {
			[Register ("getAnalyzerType", "()I", "")]
			get {
				const string __id = "getAnalyzerType.()I";
				// Non-virtual invoke: the property is not virtual and the Register attribute names
				// no handler, so this always runs this Java class's own getAnalyzerType and
				// returns the raw int.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting']/method[@name='isClassificationAllowed' and count(parameter)=0]"
		public unsafe bool IsClassificationAllowed {
			[Register ("isClassificationAllowed", "()Z", "")]
			get {
				const string __id = "isClassificationAllowed.()Z";
				// The Java boolean maps straight to a C# bool; like AnalyzerType, the call is
				// non-virtual, so a Java subclass override of isClassificationAllowed is not
				// reached.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting']/method[@name='isMultipleResultsAllowed' and count(parameter)=0]"
		public unsafe bool IsMultipleResultsAllowed {
			[Register ("isMultipleResultsAllowed", "()Z", "")]
			get {
				const string __id = "isMultipleResultsAllowed.()Z";
				// Same non-virtual path, reading the multiple-results flag as a bool.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Method table for the settings class; each id above is resolved against this Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting", typeof (MLObjectAnalyzerSetting));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting.Factory']"
		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object {

			/// <summary>
			/// JNI handle of the nested Java class, whose binary name uses $ to join outer and
			/// inner class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the Factory's own table, not the outer class's, so builder ids resolve
			/// against the nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Used by the runtime to tell a plain Factory wrapper from a managed subclass when
			/// choosing virtual or direct dispatch.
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
			/// Adopts an existing Java Factory, as GetObject does for the Factory each builder
			/// method returns.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting.Factory']/constructor[@name='MLObjectAnalyzerSetting.Factory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Factory ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means Java is already constructing a managed subclass and has
				// bound this peer, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// No arguments, so the argument pointer is null and nothing needs keeping alive;
				// SetHandle takes the local reference between the start and finish of
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Callback delegate for allowClassification, created on first request and reused
			/// afterwards.
			/// </summary>
			static Delegate cb_allowClassification;
#pragma warning disable 0169
			static Delegate GetAllowClassificationHandler ()
			{
				if (cb_allowClassification == null)
					cb_allowClassification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AllowClassification);
				return cb_allowClassification;
			}

			/// <summary>
			/// Java calls this to run a managed override of AllowClassification; the Factory it
			/// returns goes back as a new local reference.
			/// </summary>
			static IntPtr n_AllowClassification (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle ( __this.AllowClassification ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting.Factory']/method[@name='allowClassification' and count(parameter)=0]"
			[Register ("allowClassification", "()Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting$Factory;", "GetAllowClassificationHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory AllowClassification ()
			{
				const string __id = "allowClassification.()Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting$Factory;";
				// Virtual invoke, so a Java override of allowClassification is honored and its
				// returned Factory is what the chain continues on.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject finds or makes the managed wrapper for the returned Java Factory, so
				// chained calls keep working on a Factory.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate cb_allowMultiResults;
#pragma warning disable 0169
			static Delegate GetAllowMultiResultsHandler ()
			{
				if (cb_allowMultiResults == null)
					cb_allowMultiResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AllowMultiResults);
				return cb_allowMultiResults;
			}

			/// <summary>
			/// Same pattern as n_AllowClassification, for allowMultiResults.
			/// </summary>
			static IntPtr n_AllowMultiResults (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle ( __this.AllowMultiResults ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting.Factory']/method[@name='allowMultiResults' and count(parameter)=0]"
			[Register ("allowMultiResults", "()Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting$Factory;", "GetAllowMultiResultsHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory AllowMultiResults ()
			{
				const string __id = "allowMultiResults.()Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting$Factory;";
				// Virtual invoke with no arguments; the returned Java Factory is wrapped for
				// further chaining.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate cb_create;
#pragma warning disable 0169
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Returns the settings object built by a possibly overridden Create to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle ( __this.Create ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting.Factory']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting;", "GetCreateHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting Create ()
			{
				const string __id = "create.()Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting;";
				// Java's create result is wrapped as an MLObjectAnalyzerSetting; GetObject builds
				// that wrapper through its protected constructor, since the type has no public
				// one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate cb_setAnalyzerType_I;
#pragma warning disable 0169
			static Delegate GetSetAnalyzerType_IHandler ()
			{
				// The delegate shape takes env, this and an int, and returns a reference, matching
				// the (I) to Factory signature.
				if (cb_setAnalyzerType_I == null)
					cb_setAnalyzerType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetAnalyzerType_I);
				return cb_setAnalyzerType_I;
			}

			/// <summary>
			/// The int arrives by value from Java and is passed unchanged to the possibly
			/// overridden SetAnalyzerType.
			/// </summary>
			static IntPtr n_SetAnalyzerType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle ( __this.SetAnalyzerType (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObjectAnalyzerSetting.Factory']/method[@name='setAnalyzerType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAnalyzerType", "(I)Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting$Factory;", "GetSetAnalyzerType_IHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory SetAnalyzerType (int p0)
			{
				const string __id = "setAnalyzerType.(I)Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting$Factory;";
				// One int slot and no range check here, so any int, not only TypePicture 0 or
				// TypeVideo 1, is sent to Java's setAnalyzerType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Only an int is passed, so there is no wrapper to keep alive; the Factory Java
				// returns is what the chain continues on.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Method table for the nested Factory class, shared by all its instances and builder
			/// methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting$Factory", typeof (MLObjectAnalyzerSetting.Factory));
		}

	}
}
