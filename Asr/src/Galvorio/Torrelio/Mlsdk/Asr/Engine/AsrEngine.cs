/*
 * Binds a Java speech-recognition engine class to .NET so managed code can construct it, read and
 * set its fields through properties, and call create and destroy, with each call forwarded over
 * JNI via a shared per-class member table. Managed subclasses can override the virtual members,
 * and Java then reaches those overrides through static n_ handlers that find the managed peer and
 * call the property or method. The nested ICallback interface carries the engine's energy, error,
 * result and state notifications. ICallbackInvoker wraps Java callback objects that have no
 * managed implementation, so managed code can still call them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Asr.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/asr/engine/AsrEngine", DoNotGenerateAcw=true)]
	public class AsrEngine : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class for this binding, read from the shared member table, so it is
		/// valid whenever _members has been initialized.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static member table so the base Java.Lang.Object helpers resolve method IDs
		/// against this Java class rather than a subclass's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
#pragma warning disable CS0169
		static Delegate? cb_getAsrResult;
		/// <summary>
		/// Named by the getter's Register attribute; the runtime calls it when registering a
		/// managed override, and the delegate is built on first request and then reused.
		/// </summary>
		static Delegate GetGetAsrResultHandler ()
		{
			if (cb_getAsrResult == null)
				cb_getAsrResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAsrResult);
			return cb_getAsrResult;
		}

		/// <summary>
		/// Entry point for Java calling getAsrResult on an object whose class is a managed
		/// subclass; it dispatches into the possibly overridden managed property.
		/// </summary>
		static IntPtr n_GetAsrResult (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the managed peer must
			// not free it.
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string as a local reference, which the JNI caller receives as its
			// return value.
			return JNIEnv.NewString (__this.AsrResult);
		}

		/// <summary>
		/// Same caching scheme as cb_getAsrResult, for the setter direction.
		/// </summary>
		static Delegate? cb_setAsrResult_Ljava_lang_String_;
		static Delegate GetSetAsrResult_Ljava_lang_String_Handler ()
		{
			if (cb_setAsrResult_Ljava_lang_String_ == null)
				cb_setAsrResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAsrResult_Ljava_lang_String_);
			return cb_setAsrResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: converts the incoming Java string, then assigns the virtual
		/// property so a managed override receives it.
		/// </summary>
		static void n_SetAsrResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string handle belongs to the Java caller, so it is read without taking ownership
			// or deleting it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AsrResult = p0;
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='getAsrResult' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='setAsrResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string? AsrResult {
			// The third Register argument names the handler getter above, which links this
			// accessor to n_GetAsrResult for overrides.
			[Register ("getAsrResult", "()Ljava/lang/String;", "GetGetAsrResultHandler")]
			get {
				// TransferLocalRef hands the returned local reference to GetString, which frees it
				// after copying the text, so no reference leaks per call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAsrResult.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAsrResult", "(Ljava/lang/String;)V", "GetSetAsrResult_Ljava_lang_String_Handler")]
			set {
				// The Java string is a JNI local reference that must be freed; the finally below
				// does that even when the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// One stack-allocated argument slot, matching the single String parameter in
					// the signature key.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAsrResult.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the local reference; without this, repeated sets inside a long-lived
					// native frame could exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Read-only config property, so only a getter delegate is cached here.
		/// </summary>
		static Delegate? cb_getEngineConfig;
		static Delegate GetGetEngineConfigHandler ()
		{
			if (cb_getEngineConfig == null)
				cb_getEngineConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngineConfig);
			return cb_getEngineConfig;
		}

		/// <summary>
		/// Lets Java read EngineConfig from a managed subclass; the managed wrapper is turned back
		/// into a local handle for the caller.
		/// </summary>
		static IntPtr n_GetEngineConfig (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle yields a fresh local reference the Java caller owns, leaving the
			// managed wrapper's own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.EngineConfig);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='getEngineConfig' and count(parameter)=0]"
		public unsafe virtual global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig? EngineConfig {
			[Register ("getEngineConfig", "()Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig;", "GetGetEngineConfigHandler")]
			get {
				// Wraps the returned Java object, reusing an existing managed peer if one is
				// registered for that instance, and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEngineConfig.()Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Boolean getters pass primitives directly, so neither n_HasResult nor the property getter
		/// creates or frees any references.
		/// </summary>
		static Delegate? cb_hasResult;
		static Delegate GetHasResultHandler ()
		{
			if (cb_hasResult == null)
				cb_hasResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasResult);
			return cb_hasResult;
		}

		/// <summary>
		/// Returns the managed peer's HasResult, which calls Java again unless a subclass overrides
		/// it.
		/// </summary>
		static bool n_HasResult (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasResult;
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='hasResult' and count(parameter)=0]"
		public unsafe virtual bool HasResult {
			[Register ("hasResult", "()Z", "GetHasResultHandler")]
			get {
				// The key string combines method name and JNI signature; the member table looks up
				// and caches the method ID under it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasResult.()Z", this, null);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Handler cache for isRecognizerLong, following the same lazy pattern as hasResult.
		/// </summary>
		static Delegate? cb_isRecognizerLong;
		static Delegate GetIsRecognizerLongHandler ()
		{
			if (cb_isRecognizerLong == null)
				cb_isRecognizerLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecognizerLong);
			return cb_isRecognizerLong;
		}

		static bool n_IsRecognizerLong (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRecognizerLong;
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='isRecognizerLong' and count(parameter)=0]"
		public unsafe virtual bool IsRecognizerLong {
			[Register ("isRecognizerLong", "()Z", "GetIsRecognizerLongHandler")]
			get {
				// Plain boolean JNI call with no arguments; any Java exception is raised into
				// managed code by the member table.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRecognizerLong.()Z", this, null);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// ProcessStartTime is a boxed Java Long, so the handlers pass object references instead of
		/// a primitive long.
		/// </summary>
		static Delegate? cb_getProcessStartTime;
		static Delegate GetGetProcessStartTimeHandler ()
		{
			if (cb_getProcessStartTime == null)
				cb_getProcessStartTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessStartTime);
			return cb_getProcessStartTime;
		}

		static IntPtr n_GetProcessStartTime (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProcessStartTime);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='getProcessStartTime' and count(parameter)=0]"
		public unsafe virtual global::Java.Lang.Long? ProcessStartTime {
			[Register ("getProcessStartTime", "()Ljava/lang/Long;", "GetGetProcessStartTimeHandler")]
			get {
				// Returns Java.Lang.Long rather than long so a Java null can come back as a null
				// property value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProcessStartTime.()Ljava/lang/Long;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// RecognizerType has both getter and setter handlers, each cached on first use.
		/// </summary>
		static Delegate? cb_getRecognizerType;
		static Delegate GetGetRecognizerTypeHandler ()
		{
			if (cb_getRecognizerType == null)
				cb_getRecognizerType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRecognizerType);
			return cb_getRecognizerType;
		}

		/// <summary>
		/// Primitive int return; the value goes straight back to Java with no conversion.
		/// </summary>
		static int n_GetRecognizerType (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecognizerType;
		}

		/// <summary>
		/// Setter handler cache; the delegate type _JniMarshal_PPI_V matches an (env, this, int)
		/// call returning void.
		/// </summary>
		static Delegate? cb_setRecognizerType_I;
		static Delegate GetSetRecognizerType_IHandler ()
		{
			if (cb_setRecognizerType_I == null)
				cb_setRecognizerType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRecognizerType_I);
			return cb_setRecognizerType_I;
		}

		/// <summary>
		/// Forwards Java's setRecognizerType into the managed property so a subclass override sees
		/// the new value.
		/// </summary>
		static void n_SetRecognizerType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecognizerType = p0;
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='getRecognizerType' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='setRecognizerType' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe virtual int RecognizerType {
			// Both accessors are virtual, so a subclass can override either side independently of
			// the other.
			[Register ("getRecognizerType", "()I", "GetGetRecognizerTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRecognizerType.()I", this, null);
			}
			[Register ("setRecognizerType", "(I)V", "GetSetRecognizerType_IHandler")]
			set {
				// An int argument needs no local reference, so unlike the string setters there is
				// no try/finally cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRecognizerType.(I)V", this, __args);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Handler cache for the second boxed Long timestamp, which follows the same pattern as
		/// ProcessStartTime.
		/// </summary>
		static Delegate? cb_getRecordStartTime;
		static Delegate GetGetRecordStartTimeHandler ()
		{
			if (cb_getRecordStartTime == null)
				cb_getRecordStartTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordStartTime);
			return cb_getRecordStartTime;
		}

		static IntPtr n_GetRecordStartTime (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RecordStartTime);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='getRecordStartTime' and count(parameter)=0]"
		public unsafe virtual global::Java.Lang.Long? RecordStartTime {
			[Register ("getRecordStartTime", "()Ljava/lang/Long;", "GetGetRecordStartTimeHandler")]
			get {
				// A null Java Long yields a null property; callers need to check before unboxing
				// it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRecordStartTime.()Ljava/lang/Long;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// TaskId follows the same string getter and setter scheme as AsrResult.
		/// </summary>
		static Delegate? cb_getTaskId;
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId == null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}

		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string for the JNI return value.
			return JNIEnv.NewString (__this.TaskId);
		}

		/// <summary>
		/// Setter handler cache for TaskId.
		/// </summary>
		static Delegate? cb_setTaskId_Ljava_lang_String_;
		static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskId_Ljava_lang_String_ == null)
				cb_setTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
			return cb_setTaskId_Ljava_lang_String_;
		}

		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Read without ownership because the Java caller keeps and frees the string reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TaskId = p0;
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='getTaskId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='setTaskId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string? TaskId {
			[Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				// Same ownership handling as the AsrResult getter: the local reference is consumed
				// and released by GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTaskId.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				// Local reference is released in the finally block after the Java setter returns
				// or throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaskId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Handler cache so a managed override of Create can be invoked from Java.
		/// </summary>
		static Delegate? cb_create;
		static Delegate GetCreateHandler ()
		{
			if (cb_create == null)
				cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
			return cb_create;
		}

		static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed result back as a local handle; the Java side receives whatever
			// AsrEngine instance the override returns.
			return JNIEnv.ToLocalJniHandle (__this.Create ());
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngine;", "GetCreateHandler")]
		public unsafe virtual global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine? Create ()
		{
			// Returns the Java create() result wrapped as an AsrEngine; the call only forwards, so
			// whether it is this instance or another is decided on the Java side.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (_members.InstanceMethods.InvokeVirtualObjectMethod ("create.()Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngine;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable CS0169
		/// <summary>
		/// Handler cache for destroy, letting Java reach a managed override of Destroy.
		/// </summary>
		static Delegate? cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards Java's destroy call to the managed virtual method.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public unsafe virtual void Destroy ()
		{
			// Only invokes Java destroy(); the managed wrapper and its handle stay alive until
			// they are disposed or collected.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
		}

		/// <summary>
		/// Per-class JNI member table keyed by the Java class name; every instance call above
		/// resolves and caches its method ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/asr/engine/AsrEngine", typeof (AsrEngine));

		/// <summary>
		/// Java class for this binding level, exposed for the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, taken from the same member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer says whether this wrapper takes
		/// ownership of the handle.
		/// </summary>
		protected AsrEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.engine']/class[@name='AsrEngine']/constructor[@name='AsrEngine' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.mlsdk.asr.engine.AsrEngineConfig'] and parameter[2][@type='com.galvorio.torrelio.mlsdk.asr.engine.AsrEngine.Callback']]"
		[Register (".ctor", "(Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig;Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngine$Callback;)V", "")]
		public unsafe AsrEngine (global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngineConfig? p0, global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the runtime is building a managed peer for a
			// Java-created instance, so creating another Java object here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two argument slots for the config and callback parameters of the Java
				// constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null config is passed as a null JNI reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The cast to Java.Lang.Object is needed to read Handle from the interface; a
				// managed ICallback implementation must therefore derive from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Allocates the Java object using the runtime class that matches GetType(), so a
				// managed subclass gets its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig;Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngine$Callback;)V", GetType (), __args);
				// The handle is attached before the constructor runs, so any Java callbacks fired
				// during construction can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the two arguments on the object that has just
				// been allocated.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngineConfig;Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrEngine$Callback;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI calls finish, since only their raw
				// handles were stored in the argument array.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Registered under the Callback class name so Java callback objects without a managed
		/// implementation are wrapped in this invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/asr/engine/AsrEngine$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class; method IDs are looked
			/// up on it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Callback interface class from the member table, used by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as ICallback, reusing a managed implementation if the object already
			/// has one.
			/// </summary>
			public static global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor so a handle of the wrong Java type fails with a
			/// clear cast error instead of failing later on a method call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.mlsdk.asr.engine.AsrEngine.Callback"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference exactly once; zeroing the field prevents a second
			/// delete if Dispose runs again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is evaluated in the base-constructor argument, so an invalid handle never
			/// becomes an invoker.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that would not outlive this call, so it
				// is promoted to a global one and the local is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable CS0169
			/// <summary>
			/// Handler used when a managed class implements ICallback and Java calls its onEnergy.
			/// </summary>
			static Delegate? cb_onEnergy_DarrayBLandroid_os_Bundle_;
			static Delegate GetOnEnergy_DarrayBLandroid_os_Bundle_Handler ()
			{
				if (cb_onEnergy_DarrayBLandroid_os_Bundle_ == null)
					cb_onEnergy_DarrayBLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDLL_V) n_OnEnergy_DarrayBLandroid_os_Bundle_);
				return cb_onEnergy_DarrayBLandroid_os_Bundle_;
			}

			/// <summary>
			/// Converts Java arguments into managed ones, calls the managed implementation, then
			/// syncs the byte array back.
			/// </summary>
			static void n_OnEnergy_DarrayBLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, double p0, IntPtr native_p1, IntPtr native_p2)
			{
				Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetArray copies the Java bytes into a new managed array, so edits made by the
				// implementation land only in that copy.
				byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// The Bundle reference stays owned by the caller; the wrapper only borrows it.
				global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				__this.OnEnergy (p0, p1, p2);
				// Copies the managed array back so Java sees changes the callback made; a null
				// Java array skips this.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore CS0169

			/// <summary>
			/// Method ID cached per invoker after the first call, resolved against this object's
			/// class_ref.
			/// </summary>
			IntPtr id_onEnergy_DarrayBLandroid_os_Bundle_;
			public unsafe void OnEnergy (double p0, byte[]? p1, global::Android.OS.Bundle? p2)
			{
				if (id_onEnergy_DarrayBLandroid_os_Bundle_ == IntPtr.Zero)
					id_onEnergy_DarrayBLandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onEnergy", "(D[BLandroid/os/Bundle;)V");
				// Copies the managed bytes into a new Java array local reference for the call.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onEnergy_DarrayBLandroid_os_Bundle_, __args);
				// After the call, Java-side edits are copied back into p1 and the local array is
				// freed; the non-null check also covers the null-argument case.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
#pragma warning disable CS0169

			/// <summary>
			/// Handler cache for onError implemented in managed code.
			/// </summary>
			static Delegate? cb_onError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_;
			static Delegate GetOnError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_Handler ()
			{
				if (cb_onError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_ == null)
					cb_onError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_);
				return cb_onError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_;
			}

			/// <summary>
			/// Wraps the error object and message, neither taking ownership, then calls the managed
			/// implementation.
			/// </summary>
			static void n_OnError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// AsrError may be null if Java passes null; it is forwarded as is.
				global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrError? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrError> (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0, p1);
			}
#pragma warning restore CS0169

			/// <summary>
			/// Lazily resolved method ID for onError on the wrapped object's class.
			/// </summary>
			IntPtr id_onError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_;
			public unsafe void OnError (global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrError? p0, string? p1)
			{
				if (id_onError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_ == IntPtr.Zero)
					id_onError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrError;Ljava/lang/String;)V");
				// The message becomes a Java string local reference that is deleted right after
				// the call.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_, __args);
				// Runs only if CallVoidMethod returns normally; if it throws, the reference
				// remains until the native frame unwinds.
				JNIEnv.DeleteLocalRef (native_p1);
			}
#pragma warning disable CS0169

			/// <summary>
			/// Handler cache for onResult implemented in managed code.
			/// </summary>
			static Delegate? cb_onResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_;
			static Delegate GetOnResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_Handler ()
			{
				if (cb_onResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_ == null)
					cb_onResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_);
				return cb_onResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_;
			}

			static void n_OnResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Result wrapper borrows the caller's reference, matching DoNotTransfer.
				global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrResult? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (p0);
			}
#pragma warning restore CS0169

			/// <summary>
			/// Cached onResult method ID, resolved once per invoker instance.
			/// </summary>
			IntPtr id_onResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_;
			public unsafe void OnResult (global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrResult? p0)
			{
				if (id_onResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_ == IntPtr.Zero)
					id_onResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrResult;)V");
				// The result object is passed by its existing handle, so no local reference is
				// created or freed here.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_, __args);
			}

#pragma warning disable CS0169
			/// <summary>
			/// Handler cache for onState, which carries a single int.
			/// </summary>
			static Delegate? cb_onState_I;
			static Delegate GetOnState_IHandler ()
			{
				if (cb_onState_I == null)
					cb_onState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnState_I);
				return cb_onState_I;
			}

			static void n_OnState_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnState (p0);
			}
#pragma warning restore CS0169

			/// <summary>
			/// Cached onState method ID; the int argument needs no reference management.
			/// </summary>
			IntPtr id_onState_I;
			public unsafe void OnState (int p0)
			{
				if (id_onState_I == IntPtr.Zero)
					id_onState_I = JNIEnv.GetMethodID (class_ref, "onState", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onState_I, __args);
			}

			/// <summary>
			/// Member table for the callback interface, separate from the engine's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/asr/engine/AsrEngine$Callback", typeof (ICallbackInvoker));
		}

		/// <summary>
		/// <para>Callback.</para>
		/// </summary>
		/// <java-name>com/galvorio/torrelio/mlsdk/asr/engine/AsrEngine$Callback</java-name>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/asr/engine/AsrEngine$Callback", "", "Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine/ICallbackInvoker")]
		public interface ICallback : IJavaObject {
			/// <summary>
			/// Energy value, raw bytes and a Bundle; the handler after the colon tells the runtime
			/// where to find the Java-to-managed bridge for implementers.
			/// </summary>
			[global::Android.Runtime.Register ("onEnergy", "(D[BLandroid/os/Bundle;)V", "GetOnEnergy_DarrayBLandroid_os_Bundle_Handler:Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine/ICallbackInvoker, Galvorio.Torrelio.MlComputerVoiceAsrSdk")]
			void OnEnergy (double p0, byte[]? p1, global::Android.OS.Bundle? p2);

			/// <summary>
			/// Reports an error object plus a message string; either may be null.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrError;Ljava/lang/String;)V", "GetOnError_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrError_Ljava_lang_String_Handler:Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine/ICallbackInvoker, Galvorio.Torrelio.MlComputerVoiceAsrSdk")]
			void OnError (global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrError? p0, string? p1);

			/// <summary>
			/// Delivers a recognition result object.
			/// </summary>
			[global::Android.Runtime.Register ("onResult", "(Lcom/galvorio/torrelio/mlsdk/asr/engine/AsrResult;)V", "GetOnResult_Lcom_galvorio_torrelio_mlsdk_asr_engine_AsrResult_Handler:Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine/ICallbackInvoker, Galvorio.Torrelio.MlComputerVoiceAsrSdk")]
			void OnResult (global::Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrResult? p0);

			/// <summary>
			/// Reports a state as an int whose meanings are defined on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("onState", "(I)V", "GetOnState_IHandler:Galvorio.Torrelio.Mlsdk.Asr.Engine.AsrEngine/ICallbackInvoker, Galvorio.Torrelio.MlComputerVoiceAsrSdk")]
			void OnState (int p0);
		}
	}
}
