/*
 * Exposes a Java speech transcription settings class to .NET, together with its nested builder, by
 * forwarding every call through JNI. Properties on the outer class ask the Java object for
 * punctuation, sentence-offset and word-offset flags and for the language and scenes strings.
 * Factory methods pass the same values into the Java builder, and Create returns the Java-built
 * settings object wrapped as a managed peer. Each class keeps one static _members table that
 * resolves its Java class by JNI name and caches method ids. The static n_* callbacks and their
 * cached delegates run the other way, letting Java invoke overrides in managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Speechrtt {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig", DoNotGenerateAcw=true)]
	public class MLSpeechRealTimeTranscriptionConfig : global::Java.Lang.Object {
		/// <summary>
		/// Reads the JNI class handle from the shared _members table, so the Java class lookup
		/// happens only once for all instances.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own member table, so inherited plumbing
		/// resolves methods against this Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the Java class the runtime measures this wrapper against when it chooses
		/// between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime compares this type with the object's actual type; a differing type means a
		/// managed subclass, whose overrides must stay reachable.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of that JNI reference or only borrows it.
		/// </summary>
		protected MLSpeechRealTimeTranscriptionConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the marshalling delegate for isPunctuationEnable; it stays null until Java first
		/// needs the managed override registered.
		/// </summary>
		static Delegate? cb_isPunctuationEnable;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the getter below; that name-only use is
		/// why unused-member warnings are suppressed. The delegate is built on the first call and
		/// reused afterwards.
		/// </summary>
		static Delegate GetIsPunctuationEnableHandler ()
		{
			if (cb_isPunctuationEnable == null)
				cb_isPunctuationEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPunctuationEnable);
			return cb_isPunctuationEnable;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides the getter. The method looks up the
		/// managed peer for native__this without taking ownership of that reference, then returns
		/// the managed property value.
		/// </summary>
		static bool n_IsPunctuationEnable (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPunctuationEnable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig']/method[@name='isPunctuationEnable' and count(parameter)=0]"
		public virtual unsafe bool IsPunctuationEnable {
			// Binds the getter to the Java method isPunctuationEnable with signature ()Z, which
			// takes no arguments and returns a boolean, and names the handler factory above.
			[Register ("isPunctuationEnable", "()Z", "GetIsPunctuationEnableHandler")]
			get {
				const string __id = "isPunctuationEnable.()Z";
				
				// The id string "name.signature" selects and caches the Java method; virtual
				// dispatch means a Java subclass's version is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy delegate cache as the punctuation flag, here for isSentenceTimeOffsetEnable.
		/// </summary>
		static Delegate? cb_isSentenceTimeOffsetEnable;
#pragma warning disable 0169
		static Delegate GetIsSentenceTimeOffsetEnableHandler ()
		{
			if (cb_isSentenceTimeOffsetEnable == null)
				cb_isSentenceTimeOffsetEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSentenceTimeOffsetEnable);
			return cb_isSentenceTimeOffsetEnable;
		}

		/// <summary>
		/// Resolves the borrowed Java reference to its managed peer and returns the managed
		/// property, so Java callers see a subclass override.
		/// </summary>
		static bool n_IsSentenceTimeOffsetEnable (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSentenceTimeOffsetEnable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig']/method[@name='isSentenceTimeOffsetEnable' and count(parameter)=0]"
		public virtual unsafe bool IsSentenceTimeOffsetEnable {
			[Register ("isSentenceTimeOffsetEnable", "()Z", "GetIsSentenceTimeOffsetEnableHandler")]
			get {
				const string __id = "isSentenceTimeOffsetEnable.()Z";
				
				// Asks the Java object for its sentence time-offset flag through the cached ()Z
				// method id.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Lazy delegate cache for isWordTimeOffsetEnable, following the same pattern.
		/// </summary>
		static Delegate? cb_isWordTimeOffsetEnable;
#pragma warning disable 0169
		static Delegate GetIsWordTimeOffsetEnableHandler ()
		{
			if (cb_isWordTimeOffsetEnable == null)
				cb_isWordTimeOffsetEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWordTimeOffsetEnable);
			return cb_isWordTimeOffsetEnable;
		}

		static bool n_IsWordTimeOffsetEnable (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsWordTimeOffsetEnable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig']/method[@name='isWordTimeOffsetEnable' and count(parameter)=0]"
		public virtual unsafe bool IsWordTimeOffsetEnable {
			[Register ("isWordTimeOffsetEnable", "()Z", "GetIsWordTimeOffsetEnableHandler")]
			get {
				const string __id = "isWordTimeOffsetEnable.()Z";
				
				// Virtual boolean call to the Java word time-offset getter, looked up by the id in
				// __id.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Lazily built delegate for getLanguage; its marshaller type returns a JNI object
		/// reference rather than a boolean.
		/// </summary>
		static Delegate? cb_getLanguage;
#pragma warning disable 0169
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLanguage);
			return cb_getLanguage;
		}

		/// <summary>
		/// Converts the managed Language value into a new local Java string reference, which is
		/// returned to the Java caller as the result.
		/// </summary>
		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Language);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig']/method[@name='getLanguage' and count(parameter)=0]"
		public virtual unsafe string? Language {
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				const string __id = "getLanguage.()Ljava/lang/String;";
				
				// Gets a local reference to the Java string. GetString with TransferLocalRef
				// copies it into a .NET string and frees the reference, and a null Java result
				// gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getScenes, created on first request.
		/// </summary>
		static Delegate? cb_getScenes;
#pragma warning disable 0169
		static Delegate GetGetScenesHandler ()
		{
			if (cb_getScenes == null)
				cb_getScenes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScenes);
			return cb_getScenes;
		}

		/// <summary>
		/// Lets Java read an overridden Scenes value; the managed string is turned into a fresh
		/// local Java string for the caller.
		/// </summary>
		static IntPtr n_GetScenes (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Scenes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig']/method[@name='getScenes' and count(parameter)=0]"
		public virtual unsafe string? Scenes {
			[Register ("getScenes", "()Ljava/lang/String;", "GetGetScenesHandler")]
			get {
				const string __id = "getScenes.()Ljava/lang/String;";
				
				// Same string round trip as Language: fetch a local Java string reference, then
				// copy and release it through GetString.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One member table per class, keyed by the JNI class name, shared by every instance and by
		/// each property above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig", typeof (MLSpeechRealTimeTranscriptionConfig));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig.Factory']"
		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object {
			/// <summary>
			/// The nested class mirrors the Java builder: setters take one value each and return a
			/// Factory, and Create produces the settings object read by the outer class. The
			/// plumbing members below use the Factory's own _members table, not the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Wraps an existing Java builder; the runtime calls it when a Factory reference comes
			/// back from Java.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig.Factory']/constructor[@name='MLSpeechRealTimeTranscriptionConfig.Factory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the runtime is building this wrapper around
				// an existing Java object, so a second Java instance must not be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = null;
					// Creates the Java object for this.GetType() using the no-argument
					// constructor. SetHandle takes over the returned local reference before
					// FinishCreateInstance, which receives this and needs the peer already bound.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the Java create method; the marshaller returns an object
			/// reference.
			/// </summary>
			static Delegate? cb_create;
#pragma warning disable 0169
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Java calls into a managed override of Create here. ToLocalJniHandle turns the
			/// returned managed peer into a new local reference for the Java caller.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Create ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig.Factory']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig;", "GetCreateHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig? Create ()
			{
				const string __id = "create.()Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig;";
				
				// Asks the Java builder for a settings object. GetObject then reuses or creates
				// the managed peer for that reference and frees the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_enablePunctuation_Z;
#pragma warning disable 0169
			/// <summary>
			/// Built from the (Z)L marshaller shape: one boolean in, one object reference out.
			/// </summary>
			static Delegate GetEnablePunctuation_ZHandler ()
			{
				if (cb_enablePunctuation_Z == null)
					cb_enablePunctuation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnablePunctuation_Z);
				return cb_enablePunctuation_Z;
			}

			/// <summary>
			/// Passes the Java boolean straight into the managed EnablePunctuation override and
			/// hands its Factory result back to Java as a local reference.
			/// </summary>
			static IntPtr n_EnablePunctuation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.EnablePunctuation (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig.Factory']/method[@name='enablePunctuation' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enablePunctuation", "(Z)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;", "GetEnablePunctuation_ZHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory? EnablePunctuation (bool p0)
			{
				const string __id = "enablePunctuation.(Z)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;";
				// One stack slot holds the single boolean argument; it is released when the method
				// returns, so no cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Factory object the Java method returns, which lets setter calls be
				// chained.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_enableSentenceTimeOffset_Z;
#pragma warning disable 0169
			static Delegate GetEnableSentenceTimeOffset_ZHandler ()
			{
				if (cb_enableSentenceTimeOffset_Z == null)
					cb_enableSentenceTimeOffset_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableSentenceTimeOffset_Z);
				return cb_enableSentenceTimeOffset_Z;
			}

			/// <summary>
			/// Java-to-managed bridge for a sentence time-offset override; same flow as the
			/// punctuation callback.
			/// </summary>
			static IntPtr n_EnableSentenceTimeOffset_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.EnableSentenceTimeOffset (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig.Factory']/method[@name='enableSentenceTimeOffset' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableSentenceTimeOffset", "(Z)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;", "GetEnableSentenceTimeOffset_ZHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory? EnableSentenceTimeOffset (bool p0)
			{
				const string __id = "enableSentenceTimeOffset.(Z)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;";
				// Packs the flag into a single JNI argument and invokes the Java setter virtually.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_enableWordTimeOffset_Z;
#pragma warning disable 0169
			static Delegate GetEnableWordTimeOffset_ZHandler ()
			{
				if (cb_enableWordTimeOffset_Z == null)
					cb_enableWordTimeOffset_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableWordTimeOffset_Z);
				return cb_enableWordTimeOffset_Z;
			}

			/// <summary>
			/// Bridge for a managed override of EnableWordTimeOffset, returning its Factory to Java
			/// as a local reference.
			/// </summary>
			static IntPtr n_EnableWordTimeOffset_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.EnableWordTimeOffset (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig.Factory']/method[@name='enableWordTimeOffset' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableWordTimeOffset", "(Z)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;", "GetEnableWordTimeOffset_ZHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory? EnableWordTimeOffset (bool p0)
			{
				const string __id = "enableWordTimeOffset.(Z)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invokes the Java setter with the boolean and wraps the builder it returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_setLanguage_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetLanguage_Ljava_lang_String_Handler ()
			{
				if (cb_setLanguage_Ljava_lang_String_ == null)
					cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLanguage_Ljava_lang_String_);
				return cb_setLanguage_Ljava_lang_String_;
			}

			/// <summary>
			/// String-argument callback: the Java caller's string reference is read, not owned.
			/// </summary>
			static IntPtr n_SetLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer leaves the caller's reference alone, since Java still owns and
				// frees it.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLanguage (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig.Factory']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLanguage", "(Ljava/lang/String;)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;", "GetSetLanguage_Ljava_lang_String_Handler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory? SetLanguage (string? p0)
			{
				const string __id = "setLanguage.(Ljava/lang/String;)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;";
				// Creates a local Java string from p0 that this method owns. The finally block
				// deletes it after the call, even when the Java method throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate? cb_setScenes_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetScenes_Ljava_lang_String_Handler ()
			{
				if (cb_setScenes_Ljava_lang_String_ == null)
					cb_setScenes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetScenes_Ljava_lang_String_);
				return cb_setScenes_Ljava_lang_String_;
			}

			/// <summary>
			/// Same borrowed-string bridge as SetLanguage, routing Java calls to a managed
			/// SetScenes override.
			/// </summary>
			static IntPtr n_SetScenes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetScenes (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConfig.Factory']/method[@name='setScenes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setScenes", "(Ljava/lang/String;)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;", "GetSetScenes_Ljava_lang_String_Handler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory? SetScenes (string? p0)
			{
				const string __id = "setScenes.(Ljava/lang/String;)Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory;";
				// The local string reference is owned here and released in finally, so repeated
				// calls don't pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// The Factory's own member table, keyed by the nested JNI name that uses a $
			/// separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig$Factory", typeof (Factory));
		}

	}
}
