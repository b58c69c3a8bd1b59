/*
 * Wraps a Java speech-recognition settings class for .NET through JNI. Each C# property forwards
 * its getter and setter to the Java method of the same name, looked up by name and signature in
 * the shared _members table. Each accessor also has a static n_ callback and a cached delegate, so
 * Java can call back into a managed subclass that overrides it. The public constructor creates the
 * Java object and binds this wrapper to it, and the protected one adopts an existing Java
 * instance. Boxed and string values cross as JNI references that are released or kept alive around
 * each call, while primitive values are passed directly.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Asr.Engine {
	/// <summary>
	/// <para>Configuration parameters for setting up a recognition. This is a JavaBean. </para>
	/// </summary>
	/// <java-name>
	/// com/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig", DoNotGenerateAcw=true)]
	public class AsrEngineConfig : global::Java.Lang.Object {

		/// <summary>
		/// Each constant names its Java field in the Register attribute. As a C# const, its value
		/// is copied into every assembly that uses it when that assembly is compiled, so a caller
		/// keeps the value it was built with.
		/// </summary>
		[Register ("DEFAULT_FEATURE")]
		public const int DefaultFeature = 11;

		/// <summary>
		/// A string constant whose type matches the Language property, so it can be passed straight
		/// to that setter.
		/// </summary>
		[Register ("DEFAULT_LANGUAGE")]
		public const string DefaultLanguage = "en-US";

		[Register ("DEFAULT_MAX_AUDIO_DURATION")]
		public const int DefaultMaxAudioDuration = 60000;

		[Register ("DEFAULT_RECOGNIZE_DURATION")]
		public const int DefaultRecognizeDuration = 200;

		/// <summary>
		/// The VAD constants line up by name with the Vad* int properties further down, for example
		/// DefaultVadDetectDuration (20) with VadDetectDuration and DefaultVadEndMuteDuration (700)
		/// with VadEndMuteDuration.
		/// </summary>
		[Register ("DEFAULT_VAD_DETECT_DURATION")]
		public const int DefaultVadDetectDuration = 20;

		[Register ("DEFAULT_VAD_END_MUTE_DURATION")]
		public const int DefaultVadEndMuteDuration = 700;

		[Register ("DEFAULT_VAD_START_MUTE_DETECT_TIMES")]
		public const int DefaultVadStartMuteDetectTimes = 2;

		[Register ("DEFAULT_VAD_START_MUTE_DURATION")]
		public const int DefaultVadStartMuteDuration = 3000;

		/// <summary>
		/// Its value is the same text as its Java field name, while ScenesKey's value ("scenes")
		/// differs from its field name; both are plain string keys.
		/// </summary>
		[Register ("PUNCTUATION_ENABLE")]
		public const string PunctuationEnable = "PUNCTUATION_ENABLE";

		[Register ("SCENES_KEY")]
		public const string ScenesKey = "scenes";

		/// <summary>
		/// The single member table for this Java class. It resolves the Java class and caches
		/// method IDs keyed by the "name.signature" strings used in every accessor below. Passing
		/// typeof(AsrEngineConfig) lets it tell this exact type apart from managed subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig", typeof (AsrEngineConfig));

		/// <summary>
		/// Exposes the JNI class handle held by _members, for internal code that needs a raw jclass
		/// for this Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object machinery this class's member table, so its calls
			// resolve against this Java class and not against a base class.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for. The runtime compares them with the instance's
		/// actual type when it chooses between virtual and non-virtual JNI dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(AsrEngineConfig) passed to _members. For an instance
			// of a managed subclass it therefore differs from GetType(), and that difference is
			// what the dispatch choice keys on.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java instance reaches managed code with no wrapper yet. It
		/// adopts the existing reference, and transfer says whether this wrapper now owns that
		/// reference and must release it, or only borrows it.
		/// </summary>
		protected AsrEngineConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor, signature ()V, and
		/// binds this wrapper to it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AsrEngineConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object was created first and the runtime is
			// now building its managed peer. Creating a second Java object at that point would
			// detach the wrapper from the object Java already holds.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object. Passing GetType() means a managed subclass gets its own
			// Java counterpart class instantiated, not the base Java class, so Java can reach the
			// subclass's overrides.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor runs, so a callback from that
			// constructor into an override already finds this managed object. TransferLocalRef
			// makes the wrapper take over the local reference from StartCreateInstance.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; until this call the Java
			// object is allocated but not initialised.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the Java-to-managed getter delegate. It is built once and kept in a static field
		/// so it stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate? cb_getEnablePunctuation;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute and looked up by that
		/// name when Java native methods are registered for a managed subclass; no C# code calls it
		/// directly.
		/// </summary>
		static Delegate GetGetEnablePunctuationHandler ()
		{
			// Built on first request and reused afterwards. CreateDelegate wraps
			// n_GetEnablePunctuation in the runtime's exception handling, so a managed exception
			// is turned into a Java exception and does not cross the native boundary raw.
			if (cb_getEnablePunctuation == null)
				cb_getEnablePunctuation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnablePunctuation);
			return cb_getEnablePunctuation;
		}

		/// <summary>
		/// Java calls this for getEnablePunctuation on a managed subclass. It finds the managed
		/// peer for native__this, reads the property (an override runs if present) and returns a
		/// new local reference for Java; a null Boolean goes back as a null reference.
		/// </summary>
		static IntPtr n_GetEnablePunctuation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this for the whole
			// call, so the wrapper must not release it.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EnablePunctuation);
		}
#pragma warning restore 0169

		static Delegate? cb_setEnablePunctuation_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetEnablePunctuation_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setEnablePunctuation_Ljava_lang_Boolean_ == null)
				cb_setEnablePunctuation_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnablePunctuation_Ljava_lang_Boolean_);
			return cb_setEnablePunctuation_Ljava_lang_Boolean_;
		}

		static void n_SetEnablePunctuation_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java may pass null here. The ! only silences the nullable warning, so a null p0 is
			// assigned as null and the setter turns it back into IntPtr.Zero for Java.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnablePunctuation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Java Boolean, not bool, so the setting has three states: true, false or null.
		/// Callers must check for null before calling BooleanValue().
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? EnablePunctuation {
			[Register ("getEnablePunctuation", "()Ljava/lang/Boolean;", "GetGetEnablePunctuationHandler")]
			get {
				// Key for the _members lookup: the Java method name, a dot, then its JNI
				// signature. It must match the Java declaration exactly or the lookup fails at
				// first use.
				const string __id = "getEnablePunctuation.()Ljava/lang/Boolean;";
				// Returns a JNI local reference. GetObject with TransferLocalRef takes ownership
				// of it and releases it, and gives null when Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnablePunctuation", "(Ljava/lang/Boolean;)V", "GetSetEnablePunctuation_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setEnablePunctuation.(Ljava/lang/Boolean;)V";
				try {
					// A one-slot argument buffer on the stack. It needs no heap allocation but is
					// valid only while this setter runs, which is why the Java call happens inside
					// the same block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as a null Boolean.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Boolean alive until the Java call has finished, so a
					// finalizer cannot release its handle while Java is still reading it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getEnableSilenceDetection;
#pragma warning disable 0169
		static Delegate GetGetEnableSilenceDetectionHandler ()
		{
			if (cb_getEnableSilenceDetection == null)
				cb_getEnableSilenceDetection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnableSilenceDetection);
			return cb_getEnableSilenceDetection;
		}

		static IntPtr n_GetEnableSilenceDetection (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as the punctuation getter: the peer's EnableSilenceDetection value goes
			// back as a local reference, or as a null reference when the property is null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EnableSilenceDetection);
		}
#pragma warning restore 0169

		static Delegate? cb_setEnableSilenceDetection_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetEnableSilenceDetection_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setEnableSilenceDetection_Ljava_lang_Boolean_ == null)
				cb_setEnableSilenceDetection_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnableSilenceDetection_Ljava_lang_Boolean_);
			return cb_setEnableSilenceDetection_Ljava_lang_Boolean_;
		}

		static void n_SetEnableSilenceDetection_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the punctuation setter, a null Boolean from Java passes through the !
			// unchanged and reaches the property as null.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableSilenceDetection = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another nullable Java Boolean with the same three states. A read can return null, so the
		/// result needs a null check before it is unboxed.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? EnableSilenceDetection {
			[Register ("getEnableSilenceDetection", "()Ljava/lang/Boolean;", "GetGetEnableSilenceDetectionHandler")]
			get {
				const string __id = "getEnableSilenceDetection.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnableSilenceDetection", "(Ljava/lang/Boolean;)V", "GetSetEnableSilenceDetection_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setEnableSilenceDetection.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends Java a null Boolean, exactly as EnablePunctuation does.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFeature;
#pragma warning disable 0169
		static Delegate GetGetFeatureHandler ()
		{
			if (cb_getFeature == null)
				cb_getFeature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFeature);
			return cb_getFeature;
		}

		/// <summary>
		/// An int result needs no reference conversion, so the peer's Feature value goes back to
		/// Java as it is.
		/// </summary>
		static int n_GetFeature (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Feature;
		}
#pragma warning restore 0169

		static Delegate? cb_setFeature_I;
#pragma warning disable 0169
		static Delegate GetSetFeature_IHandler ()
		{
			if (cb_setFeature_I == null)
				cb_setFeature_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFeature_I);
			return cb_setFeature_I;
		}

		static void n_SetFeature_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The int from Java is assigned as it is; no range check happens here.
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Feature = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain int mapped to JNI signature I. Each get and each set makes one JNI call and
		/// nothing is cached on the managed side, so a read right after a write returns whatever
		/// the Java getter reports.
		/// </summary>
		public virtual unsafe int Feature {
			[Register ("getFeature", "()I", "GetGetFeatureHandler")]
			get {
				const string __id = "getFeature.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFeature", "(I)V", "GetSetFeature_IHandler")]
			set {
				const string __id = "setFeature.(I)V";
				// Primitive setters need no try/finally because there is no reference to keep
				// alive or delete afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getLanguage;
#pragma warning disable 0169
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLanguage);
			return cb_getLanguage;
		}

		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			// NewString copies the managed string into a new Java string and returns its local
			// reference, which Java receives as the getter's result.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Language);
		}
#pragma warning restore 0169

		static Delegate? cb_setLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_setLanguage_Ljava_lang_String_ == null)
				cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLanguage_Ljava_lang_String_);
			return cb_setLanguage_Ljava_lang_String_;
		}

		static void n_SetLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking ownership of native_p0;
			// a null Java string gives null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Language = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string carried as java.lang.String. Each read and each write copies the characters
		/// across the boundary, so the managed string and the Java string never share storage.
		/// </summary>
		public virtual unsafe string? Language {
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				const string __id = "getLanguage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString with TransferLocalRef copies the characters and frees the local
				// reference, so a Java null comes back as a C# null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLanguage.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally only runs once
				// there is a reference to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference made above. Without it, each assignment would
					// hold a slot in the thread's JNI local reference table until control returns
					// to Java, and many sets in one long managed call could fill that table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getMaxAudioDuration;
#pragma warning disable 0169
		static Delegate GetGetMaxAudioDurationHandler ()
		{
			if (cb_getMaxAudioDuration == null)
				cb_getMaxAudioDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxAudioDuration);
			return cb_getMaxAudioDuration;
		}

		static int n_GetMaxAudioDuration (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the peer's MaxAudioDuration, an override if one exists, and hands the int back
			// to Java.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxAudioDuration;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaxAudioDuration_I;
#pragma warning disable 0169
		static Delegate GetSetMaxAudioDuration_IHandler ()
		{
			if (cb_setMaxAudioDuration_I == null)
				cb_setMaxAudioDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxAudioDuration_I);
			return cb_setMaxAudioDuration_I;
		}

		static void n_SetMaxAudioDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxAudioDuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int passed through both ways as it is. DefaultMaxAudioDuration is the constant with
		/// the matching name.
		/// </summary>
		public virtual unsafe int MaxAudioDuration {
			[Register ("getMaxAudioDuration", "()I", "GetGetMaxAudioDurationHandler")]
			get {
				const string __id = "getMaxAudioDuration.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMaxAudioDuration", "(I)V", "GetSetMaxAudioDuration_IHandler")]
			set {
				const string __id = "setMaxAudioDuration.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getRecognizeDuration;
#pragma warning disable 0169
		static Delegate GetGetRecognizeDurationHandler ()
		{
			if (cb_getRecognizeDuration == null)
				cb_getRecognizeDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRecognizeDuration);
			return cb_getRecognizeDuration;
		}

		static int n_GetRecognizeDuration (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the peer's RecognizeDuration for Java and returns the int directly.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RecognizeDuration;
		}
#pragma warning restore 0169

		static Delegate? cb_setRecognizeDuration_I;
#pragma warning disable 0169
		static Delegate GetSetRecognizeDuration_IHandler ()
		{
			if (cb_setRecognizeDuration_I == null)
				cb_setRecognizeDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRecognizeDuration_I);
			return cb_setRecognizeDuration_I;
		}

		static void n_SetRecognizeDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RecognizeDuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like MaxAudioDuration: one JNI int call per get or set. DefaultRecognizeDuration
		/// is the constant with the matching name.
		/// </summary>
		public virtual unsafe int RecognizeDuration {
			[Register ("getRecognizeDuration", "()I", "GetGetRecognizeDurationHandler")]
			get {
				const string __id = "getRecognizeDuration.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRecognizeDuration", "(I)V", "GetSetRecognizeDuration_IHandler")]
			set {
				const string __id = "setRecognizeDuration.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getRecognizerType;
#pragma warning disable 0169
		static Delegate GetGetRecognizerTypeHandler ()
		{
			if (cb_getRecognizerType == null)
				cb_getRecognizerType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRecognizerType);
			return cb_getRecognizerType;
		}

		static int n_GetRecognizerType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RecognizerType;
		}
#pragma warning restore 0169

		static Delegate? cb_setRecognizerType_I;
#pragma warning disable 0169
		static Delegate GetSetRecognizerType_IHandler ()
		{
			if (cb_setRecognizerType_I == null)
				cb_setRecognizerType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRecognizerType_I);
			return cb_setRecognizerType_I;
		}

		static void n_SetRecognizerType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RecognizerType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike most int settings here, this class declares no DEFAULT_ constant for it.
		/// </summary>
		public virtual unsafe int RecognizerType {
			[Register ("getRecognizerType", "()I", "GetGetRecognizerTypeHandler")]
			get {
				const string __id = "getRecognizerType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRecognizerType", "(I)V", "GetSetRecognizerType_IHandler")]
			set {
				const string __id = "setRecognizerType.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getScenes;
#pragma warning disable 0169
		static Delegate GetGetScenesHandler ()
		{
			if (cb_getScenes == null)
				cb_getScenes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScenes);
			return cb_getScenes;
		}

		static IntPtr n_GetScenes (IntPtr jnienv, IntPtr native__this)
		{
			// Like Language, the managed string is copied into a fresh Java string for the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Scenes);
		}
#pragma warning restore 0169

		static Delegate? cb_setScenes_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScenes_Ljava_lang_String_Handler ()
		{
			if (cb_setScenes_Ljava_lang_String_ == null)
				cb_setScenes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScenes_Ljava_lang_String_);
			return cb_setScenes_Ljava_lang_String_;
		}

		static void n_SetScenes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string becomes a null managed string before it is assigned.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Scenes = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshalled the same way as Language: the setter creates a temporary Java string and
		/// deletes its local reference after the call.
		/// </summary>
		public virtual unsafe string? Scenes {
			[Register ("getScenes", "()Ljava/lang/String;", "GetGetScenesHandler")]
			get {
				const string __id = "getScenes.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScenes", "(Ljava/lang/String;)V", "GetSetScenes_Ljava_lang_String_Handler")]
			set {
				const string __id = "setScenes.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_isSentenceTimeOffset;
#pragma warning disable 0169
		static Delegate GetIsSentenceTimeOffsetHandler ()
		{
			if (cb_isSentenceTimeOffset == null)
				cb_isSentenceTimeOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSentenceTimeOffset);
			return cb_isSentenceTimeOffset;
		}

		static bool n_IsSentenceTimeOffset (IntPtr jnienv, IntPtr native__this)
		{
			// A Java boolean maps directly to bool, so unlike EnablePunctuation this setting has
			// no null state.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SentenceTimeOffset;
		}
#pragma warning restore 0169

		static Delegate? cb_setSentenceTimeOffset_Z;
#pragma warning disable 0169
		static Delegate GetSetSentenceTimeOffset_ZHandler ()
		{
			if (cb_setSentenceTimeOffset_Z == null)
				cb_setSentenceTimeOffset_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSentenceTimeOffset_Z);
			return cb_setSentenceTimeOffset_Z;
		}

		static void n_SetSentenceTimeOffset_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The bool arrives by value from Java, so no wrapper lookup is needed for the
			// argument.
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SentenceTimeOffset = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Primitive Z, read with an is-prefixed Java getter. InvokeVirtualBooleanMethod returns a
		/// bool, so the result is always true or false.
		/// </summary>
		public virtual unsafe bool SentenceTimeOffset {
			[Register ("isSentenceTimeOffset", "()Z", "GetIsSentenceTimeOffsetHandler")]
			get {
				const string __id = "isSentenceTimeOffset.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setSentenceTimeOffset", "(Z)V", "GetSetSentenceTimeOffset_ZHandler")]
			set {
				const string __id = "setSentenceTimeOffset.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSilenceDurationThreshold;
#pragma warning disable 0169
		static Delegate GetGetSilenceDurationThresholdHandler ()
		{
			if (cb_getSilenceDurationThreshold == null)
				cb_getSilenceDurationThreshold = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSilenceDurationThreshold);
			return cb_getSilenceDurationThreshold;
		}

		static IntPtr n_GetSilenceDurationThreshold (IntPtr jnienv, IntPtr native__this)
		{
			// The returned Integer goes back to Java as a new local reference, or as a null
			// reference when the property is null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SilenceDurationThreshold);
		}
#pragma warning restore 0169

		static Delegate? cb_setSilenceDurationThreshold_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetSilenceDurationThreshold_Ljava_lang_Integer_Handler ()
		{
			if (cb_setSilenceDurationThreshold_Ljava_lang_Integer_ == null)
				cb_setSilenceDurationThreshold_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSilenceDurationThreshold_Ljava_lang_Integer_);
			return cb_setSilenceDurationThreshold_Ljava_lang_Integer_;
		}

		static void n_SetSilenceDurationThreshold_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with the Boolean setters, a null Integer from Java passes through the !
			// unchanged.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SilenceDurationThreshold = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed java.lang.Integer, so it can be null. Callers must check for null before calling
		/// IntValue(), and assigning null sends Java a null Integer.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer? SilenceDurationThreshold {
			[Register ("getSilenceDurationThreshold", "()Ljava/lang/Integer;", "GetGetSilenceDurationThresholdHandler")]
			get {
				const string __id = "getSilenceDurationThreshold.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSilenceDurationThreshold", "(Ljava/lang/Integer;)V", "GetSetSilenceDurationThreshold_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setSilenceDurationThreshold.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Integer wrapper alive until setSilenceDurationThreshold returns,
					// so its handle stays valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getVadDetectDuration;
#pragma warning disable 0169
		static Delegate GetGetVadDetectDurationHandler ()
		{
			if (cb_getVadDetectDuration == null)
				cb_getVadDetectDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVadDetectDuration);
			return cb_getVadDetectDuration;
		}

		static int n_GetVadDetectDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VadDetectDuration;
		}
#pragma warning restore 0169

		static Delegate? cb_setVadDetectDuration_I;
#pragma warning disable 0169
		static Delegate GetSetVadDetectDuration_IHandler ()
		{
			if (cb_setVadDetectDuration_I == null)
				cb_setVadDetectDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVadDetectDuration_I);
			return cb_setVadDetectDuration_I;
		}

		static void n_SetVadDetectDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VadDetectDuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs by name with DefaultVadDetectDuration (20). The value is passed as it is, with no
		/// check against the other Vad* settings.
		/// </summary>
		public virtual unsafe int VadDetectDuration {
			[Register ("getVadDetectDuration", "()I", "GetGetVadDetectDurationHandler")]
			get {
				const string __id = "getVadDetectDuration.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setVadDetectDuration", "(I)V", "GetSetVadDetectDuration_IHandler")]
			set {
				const string __id = "setVadDetectDuration.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getVadEndMuteDuration;
#pragma warning disable 0169
		static Delegate GetGetVadEndMuteDurationHandler ()
		{
			if (cb_getVadEndMuteDuration == null)
				cb_getVadEndMuteDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVadEndMuteDuration);
			return cb_getVadEndMuteDuration;
		}

		static int n_GetVadEndMuteDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VadEndMuteDuration;
		}
#pragma warning restore 0169

		static Delegate? cb_setVadEndMuteDuration_I;
#pragma warning disable 0169
		static Delegate GetSetVadEndMuteDuration_IHandler ()
		{
			if (cb_setVadEndMuteDuration_I == null)
				cb_setVadEndMuteDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVadEndMuteDuration_I);
			return cb_setVadEndMuteDuration_I;
		}

		static void n_SetVadEndMuteDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VadEndMuteDuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs by name with DefaultVadEndMuteDuration (700) and is marshalled as a plain int like
		/// the other Vad* settings.
		/// </summary>
		public virtual unsafe int VadEndMuteDuration {
			[Register ("getVadEndMuteDuration", "()I", "GetGetVadEndMuteDurationHandler")]
			get {
				const string __id = "getVadEndMuteDuration.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setVadEndMuteDuration", "(I)V", "GetSetVadEndMuteDuration_IHandler")]
			set {
				const string __id = "setVadEndMuteDuration.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getVadStartMuteDetectTimes;
#pragma warning disable 0169
		static Delegate GetGetVadStartMuteDetectTimesHandler ()
		{
			if (cb_getVadStartMuteDetectTimes == null)
				cb_getVadStartMuteDetectTimes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVadStartMuteDetectTimes);
			return cb_getVadStartMuteDetectTimes;
		}

		static int n_GetVadStartMuteDetectTimes (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VadStartMuteDetectTimes;
		}
#pragma warning restore 0169

		static Delegate? cb_setVadStartMuteDetectTimes_I;
#pragma warning disable 0169
		static Delegate GetSetVadStartMuteDetectTimes_IHandler ()
		{
			if (cb_setVadStartMuteDetectTimes_I == null)
				cb_setVadStartMuteDetectTimes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVadStartMuteDetectTimes_I);
			return cb_setVadStartMuteDetectTimes_I;
		}

		static void n_SetVadStartMuteDetectTimes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VadStartMuteDetectTimes = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs by name with DefaultVadStartMuteDetectTimes (2). It is an int on both sides, so it
		/// is passed by value with no conversion.
		/// </summary>
		public virtual unsafe int VadStartMuteDetectTimes {
			[Register ("getVadStartMuteDetectTimes", "()I", "GetGetVadStartMuteDetectTimesHandler")]
			get {
				const string __id = "getVadStartMuteDetectTimes.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setVadStartMuteDetectTimes", "(I)V", "GetSetVadStartMuteDetectTimes_IHandler")]
			set {
				const string __id = "setVadStartMuteDetectTimes.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getVadStartMuteDuration;
#pragma warning disable 0169
		static Delegate GetGetVadStartMuteDurationHandler ()
		{
			if (cb_getVadStartMuteDuration == null)
				cb_getVadStartMuteDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVadStartMuteDuration);
			return cb_getVadStartMuteDuration;
		}

		static int n_GetVadStartMuteDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VadStartMuteDuration;
		}
#pragma warning restore 0169

		static Delegate? cb_setVadStartMuteDuration_I;
#pragma warning disable 0169
		static Delegate GetSetVadStartMuteDuration_IHandler ()
		{
			if (cb_setVadStartMuteDuration_I == null)
				cb_setVadStartMuteDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVadStartMuteDuration_I);
			return cb_setVadStartMuteDuration_I;
		}

		static void n_SetVadStartMuteDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VadStartMuteDuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs by name with DefaultVadStartMuteDuration (3000); one JNI int call per get or set.
		/// </summary>
		public virtual unsafe int VadStartMuteDuration {
			[Register ("getVadStartMuteDuration", "()I", "GetGetVadStartMuteDurationHandler")]
			get {
				const string __id = "getVadStartMuteDuration.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setVadStartMuteDuration", "(I)V", "GetSetVadStartMuteDuration_IHandler")]
			set {
				const string __id = "setVadStartMuteDuration.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isWordTimeOffset;
#pragma warning disable 0169
		static Delegate GetIsWordTimeOffsetHandler ()
		{
			if (cb_isWordTimeOffset == null)
				cb_isWordTimeOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWordTimeOffset);
			return cb_isWordTimeOffset;
		}

		static bool n_IsWordTimeOffset (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WordTimeOffset;
		}
#pragma warning restore 0169

		static Delegate? cb_setWordTimeOffset_Z;
#pragma warning disable 0169
		static Delegate GetSetWordTimeOffset_ZHandler ()
		{
			if (cb_setWordTimeOffset_Z == null)
				cb_setWordTimeOffset_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWordTimeOffset_Z);
			return cb_setWordTimeOffset_Z;
		}

		static void n_SetWordTimeOffset_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WordTimeOffset = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same primitive boolean handling as SentenceTimeOffset: no null state, and the value
		/// crosses by value.
		/// </summary>
		public virtual unsafe bool WordTimeOffset {
			[Register ("isWordTimeOffset", "()Z", "GetIsWordTimeOffsetHandler")]
			get {
				const string __id = "isWordTimeOffset.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setWordTimeOffset", "(Z)V", "GetSetWordTimeOffset_ZHandler")]
			set {
				const string __id = "setWordTimeOffset.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_load_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetLoad_Landroid_os_Bundle_Handler ()
		{
			if (cb_load_Landroid_os_Bundle_ == null)
				cb_load_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Load_Landroid_os_Bundle_);
			return cb_load_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java calls this for load on a managed subclass. The Bundle is wrapped without the !
		/// because it may be null, and the config returned by Load goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Load_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Load (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngineConfig']/method[@name='load' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("load", "(Landroid/os/Bundle;)Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig;", "GetLoad_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig? Load (global::Android.OS.Bundle? p0)
		{
			// The signature returns an AsrEngineConfig, so the result comes back as an object
			// reference to be wrapped below.
			const string __id = "load.(Landroid/os/Bundle;)Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle is sent to Java as a null reference; what load then does is
				// decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object. If it already has a managed peer, GetObject
				// returns that peer; otherwise it builds one through the protected (IntPtr,
				// JniHandleOwnership) constructor. A null result stays null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bundle wrapper reachable until load returns, so its Java reference
				// stays valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

	}
}
