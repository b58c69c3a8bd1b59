/*
 * Exposes a Java real-time speech transcription object to managed Android code through JNI. Each
 * bound method looks up its Java counterpart by a name-plus-signature key in the shared _members
 * table, packs its argument into a stack-allocated array and invokes it on the Java peer. A
 * matching static n_ callback and a lazily built delegate let Java calls reach managed overrides.
 * The six listener events all feed one implementor object, which is created on the first
 * subscription and handed to SetRealTimeTranscriptionListener, and is detached by passing null
 * once its last handler is removed. The nested interface and invoker class carry GetLanguages
 * results back, wrapping Java callback objects so managed code can call onError and onResult on
 * them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Speechrtt {
	/// <summary>
	/// <para>Public interfaces for speech recognition. You can call such interfaces of the MLSpeechRealTimeTranscription object to obtain instances of this class. If you do not need to use the speech recognition service, call the destroy method to release resources. </para>
	/// </summary>
	/// <java-name>
	/// com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription", DoNotGenerateAcw=true)]
	public class MLSpeechRealTimeTranscription : global::Java.Lang.Object {


		/// <summary>
		/// Per-class JNI member cache keyed by the Java class name; every bound method and property
		/// below resolves its Java method through it, so this string must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription", typeof (MLSpeechRealTimeTranscription));

		/// <summary>
		/// Handle of the Java class as resolved by _members; the new modifier hides the inherited
		/// member of the same name, so code in this type that refers to class_ref gets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table rather than the base one, so instance calls
		/// made through _members dispatch against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type
		/// these bindings describe; the runtime compares them with the instance's actual type to
		/// decide between a virtual call and a non-virtual call to this class's Java
		/// implementation, which keeps a managed override that calls base from looping back into
		/// itself.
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
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
		/// takes over the JNI reference. No public constructor exists, so instances come from
		/// Instance.
		/// </summary>
		protected MLSpeechRealTimeTranscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the static Java getInstance each time it is read; GetObject with TransferLocalRef
		/// takes over the returned local reference and releases it, and returns the already
		/// registered managed peer when one exists for that Java object.
		/// </summary>
		public static unsafe global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription Instance {
			[Register ("getInstance", "()Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription;", "")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription;";
				// The finally block is empty because there are no arguments to keep alive here,
				// unlike the methods that pass one.
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of destroy; it is kept in a static field so
		/// the garbage collector cannot reclaim it while Java may still call through it.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Destroy; the runtime asks for it when a managed
		/// subclass registers its native methods, and every call after the first returns the same
		/// delegate.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point Java uses when destroy is invoked on a managed subclass instance. It looks
		/// up the managed peer with DoNotTransfer, because native__this belongs to the JNI caller,
		/// and then calls the virtual Destroy so an override runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Key combining the Java method name and the JNI signature ()V; _members caches the
			// resolved method ID under it, so only the first call pays for the lookup.
			const string __id = "destroy.()V";
			try {
				// Passes null as the argument pointer because destroy takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same lazily built callback pattern as cb_destroy, here for getLanguages;
		/// _JniMarshal_PPL_V describes env, this and one object argument with a void return.
		/// </summary>
		static Delegate cb_getLanguages_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscription_LanguageCallback_;
#pragma warning disable 0169
		static Delegate GetGetLanguages_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscription_LanguageCallback_Handler ()
		{
			if (cb_getLanguages_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscription_LanguageCallback_ == null)
				cb_getLanguages_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscription_LanguageCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetLanguages_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscription_LanguageCallback_);
			return cb_getLanguages_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscription_LanguageCallback_;
		}

		/// <summary>
		/// Converts both JNI references to managed objects with DoNotTransfer before calling the
		/// managed GetLanguages; p0 is resolved as the interface type, so a Java callback with no
		/// managed peer is wrapped in ILanguageCallbackInvoker.
		/// </summary>
		static void n_GetLanguages_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscription_LanguageCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetLanguages (p0);
		}
#pragma warning restore 0169

		[Register ("getLanguages", "(Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription$LanguageCallback;)V", "GetGetLanguages_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscription_LanguageCallback_Handler")]
		public virtual unsafe void GetLanguages (global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback? p0)
		{
			const string __id = "getLanguages.(Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription$LanguageCallback;)V";
			try {
				// One slot is enough for the single parameter; the stack buffer is freed when the
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which Java sees as null; a non-null p0 must be
				// a Java.Lang.Object, since the cast used to read its Handle throws
				// InvalidCastException for any other implementation of the interface.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the p0 wrapper reachable until the Java call returns; otherwise it could
				// be collected after its Handle was read, and its reference released while Java
				// still uses it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setRealTimeTranscriptionListener_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionListener_;
#pragma warning disable 0169
		static Delegate GetSetRealTimeTranscriptionListener_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionListener_Handler ()
		{
			if (cb_setRealTimeTranscriptionListener_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionListener_ == null)
				cb_setRealTimeTranscriptionListener_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRealTimeTranscriptionListener_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionListener_);
			return cb_setRealTimeTranscriptionListener_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionListener_;
		}

		/// <summary>
		/// Like n_GetLanguages, resolves the listener without taking ownership and forwards to the
		/// virtual managed method.
		/// </summary>
		static void n_SetRealTimeTranscriptionListener_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRealTimeTranscriptionListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The event accessors below call this method both to install their implementor and, with
		/// null, to detach it, so an override here changes how every event subscribes and
		/// unsubscribes.
		/// </summary>
		[Register ("setRealTimeTranscriptionListener", "(Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionListener;)V", "GetSetRealTimeTranscriptionListener_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionListener_Handler")]
		public virtual unsafe void SetRealTimeTranscriptionListener (global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener? p0)
		{
			const string __id = "setRealTimeTranscriptionListener.(Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_startRecognizing_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionConfig_;
#pragma warning disable 0169
		static Delegate GetStartRecognizing_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionConfig_Handler ()
		{
			if (cb_startRecognizing_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionConfig_ == null)
				cb_startRecognizing_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartRecognizing_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionConfig_);
			return cb_startRecognizing_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionConfig_;
		}

		static void n_StartRecognizing_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.StartRecognizing (p0);
		}
#pragma warning restore 0169

		[Register ("startRecognizing", "(Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig;)V", "GetStartRecognizing_Lcom_galvorio_torrelio_mlsdk_speechrtt_MLSpeechRealTimeTranscriptionConfig_Handler")]
		public virtual unsafe void StartRecognizing (global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionConfig? p0)
		{
			const string __id = "startRecognizing.(Lcom/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConfig;)V";
			try {
				// Only the configuration's Java handle crosses to Java; a null p0 becomes a Java
				// null without any managed check.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by all six events below; being
		/// weak, it does not keep the implementor alive on its own, and when it no longer points to
		/// a live implementor the next add creates and installs a new one.
		/// </summary>
		WeakReference? weak_implementor_SetRealTimeTranscriptionListener;

		public event EventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.ErrorEventArgs> Error {
			add {
				// EventHelper reuses the implementor held by the weak reference if it is alive,
				// otherwise builds one with the factory and installs it through
				// SetRealTimeTranscriptionListener, then attaches value to that implementor's
				// error handler list.
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						__CreateIMLSpeechRealTimeTranscriptionListenerImplementor,
						SetRealTimeTranscriptionListener,
						__h => __h.OnErrorHandler += value);
			}
			remove {
				// Detaches value, then asks __IsEmpty whether the implementor has any handler left
				// for any of the six events; only when none remain is the Java listener cleared by
				// passing null, so removing the last Error handler keeps the listener while, for
				// example, a State handler is still attached.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor.__IsEmpty,
						__v => SetRealTimeTranscriptionListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove pattern as Error, routed to the results handler list of the shared
		/// implementor.
		/// </summary>
		public event EventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.RecognizingResultsEventArgs> RecognizingResults {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						__CreateIMLSpeechRealTimeTranscriptionListenerImplementor,
						SetRealTimeTranscriptionListener,
						__h => __h.OnRecognizingResultsHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor.__IsEmpty,
						__v => SetRealTimeTranscriptionListener (null),
						__h => __h.OnRecognizingResultsHandler -= value);
			}
		}

		/// <summary>
		/// Declared as a plain EventHandler, so subscribers receive EventArgs with no typed data;
		/// subscription otherwise works as it does for Error.
		/// </summary>
		public event EventHandler StartListening {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						__CreateIMLSpeechRealTimeTranscriptionListenerImplementor,
						SetRealTimeTranscriptionListener,
						__h => __h.OnStartListeningHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor.__IsEmpty,
						__v => SetRealTimeTranscriptionListener (null),
						__h => __h.OnStartListeningHandler -= value);
			}
		}

		/// <summary>
		/// Also a plain EventHandler with no typed data, sharing the same implementor and detach
		/// rule.
		/// </summary>
		public event EventHandler StartingOfSpeech {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						__CreateIMLSpeechRealTimeTranscriptionListenerImplementor,
						SetRealTimeTranscriptionListener,
						__h => __h.OnStartingOfSpeechHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor.__IsEmpty,
						__v => SetRealTimeTranscriptionListener (null),
						__h => __h.OnStartingOfSpeechHandler -= value);
			}
		}

		/// <summary>
		/// Routed to the implementor's state handler list; adding a handler here alone is enough to
		/// install the Java listener.
		/// </summary>
		public event EventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.StateEventArgs> State {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						__CreateIMLSpeechRealTimeTranscriptionListenerImplementor,
						SetRealTimeTranscriptionListener,
						__h => __h.OnStateHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor.__IsEmpty,
						__v => SetRealTimeTranscriptionListener (null),
						__h => __h.OnStateHandler -= value);
			}
		}

		/// <summary>
		/// The last of the six events; removing its final handler clears the Java listener only if
		/// the other five events also have none.
		/// </summary>
		public event EventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.VoiceDataReceivedEventArgs> VoiceDataReceived {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						__CreateIMLSpeechRealTimeTranscriptionListenerImplementor,
						SetRealTimeTranscriptionListener,
						__h => __h.OnVoiceDataReceivedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListener, global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor>(
						ref weak_implementor_SetRealTimeTranscriptionListener,
						global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor.__IsEmpty,
						__v => SetRealTimeTranscriptionListener (null),
						__h => __h.OnVoiceDataReceivedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; it runs only when no live implementor is held, and it
		/// passes this instance to the new implementor's constructor.
		/// </summary>
		private global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor __CreateIMLSpeechRealTimeTranscriptionListenerImplementor ()
		{
			return new global::Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerImplementor (this);
		}

		/// <summary>
		/// Managed wrapper for a Java object that implements LanguageCallback but has no managed
		/// peer; the interface's Register attribute names this type, so GetObject builds one when
		/// such an object reaches managed code, as in n_GetLanguages.
		/// </summary>
		[Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription$LanguageCallback", DoNotGenerateAcw=true)]
		internal class ILanguageCallbackInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription$LanguageCallback", typeof (ILanguageCallbackInvoker));

			/// <summary>
			/// Static handle of the LanguageCallback interface itself, used by Validate for the
			/// instance-of check; unlike class_ref it is not tied to one wrapped object.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the instance field class_ref declared below, which shadows the outer
				// class's static class_ref inside this nested type; it holds the wrapped object's
				// runtime class, not the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, created in the
			/// constructor and deleted in Dispose; the method IDs for onError and onResult are
			/// looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing or newly built managed object for handle, typed as the
			/// interface; transfer decides whether the caller's reference is taken over.
			/// </summary>
			public static global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before any wrapper state exists, so a handle
			/// whose object does not implement LanguageCallback fails at once with
			/// InvalidCastException naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.mlsdk.speechrtt.MLSpeechRealTimeTranscription.LanguageCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes it, so a second Dispose call skips
				// the delete; this happens before base.Dispose releases the object handle itself.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILanguageCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is only valid in the current JNI
				// frame, so it is promoted to a global reference for later method lookups, and the
				// local one is freed straight away to keep the local reference table small.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Same lazily cached delegate pattern as the outer class, here for Java calls of
			/// onError on managed implementations of the interface.
			/// </summary>
			static Delegate? cb_onError_ILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnError_ILjava_lang_String_Handler ()
			{
				if (cb_onError_ILjava_lang_String_ == null)
					cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnError_ILjava_lang_String_);
				return cb_onError_ILjava_lang_String_;
			}

			/// <summary>
			/// Called by Java on a managed LanguageCallback implementation; p0 arrives as a plain
			/// int, while native_p1 is copied into a managed string without taking over the
			/// caller's reference.
			/// </summary>
			static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback? __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance and looked up on first use against class_ref,
			/// so each wrapped object resolves its own class's onError once.
			/// </summary>
			IntPtr id_onError_ILjava_lang_String_;
			public unsafe void OnError (int p0, string? p1)
			{
				if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
					id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
				// NewString creates a Java string as a local reference; it is deleted after the
				// call so repeated calls on a long-lived thread do not pile up references.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// Two slots in parameter order, the int code first and the string handle second,
				// matching the (ILjava/lang/String;)V signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onError_ILjava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate? cb_onResult_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnResult_Ljava_util_List_Handler ()
			{
				if (cb_onResult_Ljava_util_List_ == null)
					cb_onResult_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Ljava_util_List_);
				return cb_onResult_Ljava_util_List_;
			}

			static void n_OnResult_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback? __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription.ILanguageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming java.util.List handle as IList<string?> without owning the
				// reference; the wrapper reads elements from the Java list through JNI.
				System.Collections.Generic.IList<string?>? p0 = (System.Collections.Generic.IList<string?>?) global::Android.Runtime.JavaList<string?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (p0);
			}
#pragma warning restore 0169

			IntPtr id_onResult_Ljava_util_List_;
			public unsafe void OnResult (global::System.Collections.Generic.IList<string?>? p0)
			{
				if (id_onResult_Ljava_util_List_ == IntPtr.Zero)
					id_onResult_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/util/List;)V");
				// ToLocalJniHandle produces a local reference to a Java list holding p0's
				// elements; DeleteLocalRef releases it once the call returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onResult_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Ties this interface to the Java LanguageCallback type and names ILanguageCallbackInvoker
		/// as the wrapper the runtime uses for Java-side implementations; a managed implementation
		/// must also derive from Java.Lang.Object for GetLanguages to accept it.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscription$LanguageCallback", "", "Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription/ILanguageCallbackInvoker")]
		public interface ILanguageCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The connector string names the handler method on the invoker and the assembly that
			/// holds it; the runtime uses it when a managed implementation registers onError with
			/// Java.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription/ILanguageCallbackInvoker, Galvorio.Torrelio.MlComputerVoiceRealtimetranscription")]
			void OnError (int p0, string? p1);

			/// <summary>
			/// p0 is declared non-nullable here, while both n_OnResult and the invoker's OnResult
			/// type the list as nullable.
			/// </summary>
			[global::Android.Runtime.Register ("onResult", "(Ljava/util/List;)V", "GetOnResult_Ljava_util_List_Handler:Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscription/ILanguageCallbackInvoker, Galvorio.Torrelio.MlComputerVoiceRealtimetranscription")]
			void OnResult (System.Collections.Generic.IList<string?> p0);

		}

	}
}
