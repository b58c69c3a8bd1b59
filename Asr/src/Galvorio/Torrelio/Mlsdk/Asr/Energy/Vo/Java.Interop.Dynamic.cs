/*
 * Exposes the Java VoiceDetectParams object to managed code as ten read-only int properties. Each
 * property is read by calling the matching Java getter over JNI through the shared static _members
 * table, which is keyed by the Java class path. The opposite direction is also wired up. Each
 * Register attribute names a handler method that the Android runtime finds by name. That handler
 * builds a delegate around an n_ method on first use and caches it, so a call made from Java on
 * the object lands in the managed property. Every getter follows the same three parts: a cached
 * delegate field, a handler factory and a JNI entry point.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/asr/energy/vo/VoiceDetectParams", DoNotGenerateAcw=true)]
	public partial class VoiceDetectParams : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref so that code in this class gets the handle of
		/// VoiceDetectParams' own Java class rather than the base Object's; it reads the same
		/// handle that ThresholdClass reports.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the wrapped callback for getArtiSpeechThd; it stays null until the runtime first
		/// asks for the handler, then every later request reuses it.
		/// </summary>
		static Delegate? cb_getArtiSpeechThd;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the "GetGetArtiSpeechThdHandler" string in the Register attribute on
		/// ArtiSpeechThd, not by a direct call; the cast to _JniMarshal_PP_I fixes the native shape
		/// as (env, this) returning int, which must match the "()I" signature.
		/// </summary>
		static Delegate GetGetArtiSpeechThdHandler ()
		{
			if (cb_getArtiSpeechThd == null)
				cb_getArtiSpeechThd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetArtiSpeechThd);
			return cb_getArtiSpeechThd;
		}

		/// <summary>
		/// JNI entry point for a Java-side call to getArtiSpeechThd. GetObject with DoNotTransfer
		/// finds or creates the managed peer for native__this without taking ownership of that
		/// reference. Reading the virtual property then lets a managed subclass override supply the
		/// value.
		/// </summary>
		static int n_GetArtiSpeechThd (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ArtiSpeechThd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same cache, handler and entry-point pattern as ArtiSpeechThd, here for getBeta.
		/// </summary>
		static Delegate? cb_getBeta;
#pragma warning disable 0169
		static Delegate GetGetBetaHandler ()
		{
			if (cb_getBeta == null)
				cb_getBeta = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBeta);
			return cb_getBeta;
		}

		static int n_GetBeta (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Beta;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for getBlockVadEnable; the value crosses as an int, matching its "()I"
		/// signature, not as a boolean.
		/// </summary>
		static Delegate? cb_getBlockVadEnable;
#pragma warning disable 0169
		static Delegate GetGetBlockVadEnableHandler ()
		{
			if (cb_getBlockVadEnable == null)
				cb_getBlockVadEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBlockVadEnable);
			return cb_getBlockVadEnable;
		}

		static int n_GetBlockVadEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BlockVadEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for getChopNumThd.
		/// </summary>
		static Delegate? cb_getChopNumThd;
#pragma warning disable 0169
		static Delegate GetGetChopNumThdHandler ()
		{
			if (cb_getChopNumThd == null)
				cb_getChopNumThd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChopNumThd);
			return cb_getChopNumThd;
		}

		static int n_GetChopNumThd (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ChopNumThd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for getCurrAveAmpThd.
		/// </summary>
		static Delegate? cb_getCurrAveAmpThd;
#pragma warning disable 0169
		static Delegate GetGetCurrAveAmpThdHandler ()
		{
			if (cb_getCurrAveAmpThd == null)
				cb_getCurrAveAmpThd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrAveAmpThd);
			return cb_getCurrAveAmpThd;
		}

		static int n_GetCurrAveAmpThd (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrAveAmpThd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for getCurrFrmAlpha; like the other values it crosses JNI as an int.
		/// </summary>
		static Delegate? cb_getCurrFrmAlpha;
#pragma warning disable 0169
		static Delegate GetGetCurrFrmAlphaHandler ()
		{
			if (cb_getCurrFrmAlpha == null)
				cb_getCurrFrmAlpha = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrFrmAlpha);
			return cb_getCurrFrmAlpha;
		}

		static int n_GetCurrFrmAlpha (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrFrmAlpha;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for getSmoothAmpThd.
		/// </summary>
		static Delegate? cb_getSmoothAmpThd;
#pragma warning disable 0169
		static Delegate GetGetSmoothAmpThdHandler ()
		{
			if (cb_getSmoothAmpThd == null)
				cb_getSmoothAmpThd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSmoothAmpThd);
			return cb_getSmoothAmpThd;
		}

		static int n_GetSmoothAmpThd (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SmoothAmpThd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for getSmoothFrmAlpha.
		/// </summary>
		static Delegate? cb_getSmoothFrmAlpha;
#pragma warning disable 0169
		static Delegate GetGetSmoothFrmAlphaHandler ()
		{
			if (cb_getSmoothFrmAlpha == null)
				cb_getSmoothFrmAlpha = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSmoothFrmAlpha);
			return cb_getSmoothFrmAlpha;
		}

		static int n_GetSmoothFrmAlpha (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SmoothFrmAlpha;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for getSmoothUpdateThd.
		/// </summary>
		static Delegate? cb_getSmoothUpdateThd;
#pragma warning disable 0169
		static Delegate GetGetSmoothUpdateThdHandler ()
		{
			if (cb_getSmoothUpdateThd == null)
				cb_getSmoothUpdateThd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSmoothUpdateThd);
			return cb_getSmoothUpdateThd;
		}

		static int n_GetSmoothUpdateThd (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SmoothUpdateThd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for getVoiceVarianceThres, the last of the ten getters.
		/// </summary>
		static Delegate? cb_getVoiceVarianceThres;
#pragma warning disable 0169
		static Delegate GetGetVoiceVarianceThresHandler ()
		{
			if (cb_getVoiceVarianceThres == null)
				cb_getVoiceVarianceThres = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVoiceVarianceThres);
			return cb_getVoiceVarianceThres;
		}

		static int n_GetVoiceVarianceThres (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Asr.Energy.Vo.VoiceDetectParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VoiceVarianceThres;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this managed type to the Java class path. InstanceMethods resolves each getter
		/// from its "name.signature" id. class_ref, JniPeerMembers, ThresholdClass and
		/// ThresholdType all read from this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/asr/energy/vo/VoiceDetectParams", typeof (VoiceDetectParams));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the static member table to the Java.Lang.Object base so that its JNI calls
			// resolve against VoiceDetectParams rather than java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle that this binding targets, taken from the same _members peer type
			// as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type registered in _members, so it is VoiceDetectParams even when the
			// instance is a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper takes
		/// over the handle or leaves it with the caller. This constructor creates no new Java
		/// object; it only adopts a handle.
		/// </summary>
		protected VoiceDetectParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Each read calls into Java again and nothing is cached on the managed side, so the value
		/// reflects the Java object's current state; "()I" means no arguments and an int result.
		/// </summary>
		public virtual unsafe int ArtiSpeechThd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getArtiSpeechThd' and count(parameter)=0]"
			[Register ("getArtiSpeechThd", "()I", "GetGetArtiSpeechThdHandler")]
			get {
				// The id joins the method name and JNI signature with a dot; it must match the
				// Java method exactly, or the lookup fails when the getter is first called.
				const string __id = "getArtiSpeechThd.()I";
		
				// The null argument pointer reflects that the getter takes no parameters; virtual
				// invocation means a Java subclass's override of getArtiSpeechThd is the code that
				// runs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int Beta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getBeta' and count(parameter)=0]"
			[Register ("getBeta", "()I", "GetGetBetaHandler")]
			get {
				const string __id = "getBeta.()I";
		
				// Same virtual Int32 call as ArtiSpeechThd, using the getBeta id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int BlockVadEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getBlockVadEnable' and count(parameter)=0]"
			[Register ("getBlockVadEnable", "()I", "GetGetBlockVadEnableHandler")]
			get {
				const string __id = "getBlockVadEnable.()I";
		
				// Returns the raw int from getBlockVadEnable unchanged, with no conversion to
				// bool.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int ChopNumThd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getChopNumThd' and count(parameter)=0]"
			[Register ("getChopNumThd", "()I", "GetGetChopNumThdHandler")]
			get {
				const string __id = "getChopNumThd.()I";
		
				// Same virtual Int32 call, using the getChopNumThd id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int CurrAveAmpThd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getCurrAveAmpThd' and count(parameter)=0]"
			[Register ("getCurrAveAmpThd", "()I", "GetGetCurrAveAmpThdHandler")]
			get {
				const string __id = "getCurrAveAmpThd.()I";
		
				// Same virtual Int32 call, using the getCurrAveAmpThd id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int CurrFrmAlpha {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getCurrFrmAlpha' and count(parameter)=0]"
			[Register ("getCurrFrmAlpha", "()I", "GetGetCurrFrmAlphaHandler")]
			get {
				const string __id = "getCurrFrmAlpha.()I";
		
				// Same virtual Int32 call, using the getCurrFrmAlpha id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int SmoothAmpThd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getSmoothAmpThd' and count(parameter)=0]"
			[Register ("getSmoothAmpThd", "()I", "GetGetSmoothAmpThdHandler")]
			get {
				const string __id = "getSmoothAmpThd.()I";
		
				// Same virtual Int32 call, using the getSmoothAmpThd id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int SmoothFrmAlpha {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getSmoothFrmAlpha' and count(parameter)=0]"
			[Register ("getSmoothFrmAlpha", "()I", "GetGetSmoothFrmAlphaHandler")]
			get {
				const string __id = "getSmoothFrmAlpha.()I";
		
				// Same virtual Int32 call, using the getSmoothFrmAlpha id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int SmoothUpdateThd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getSmoothUpdateThd' and count(parameter)=0]"
			[Register ("getSmoothUpdateThd", "()I", "GetGetSmoothUpdateThdHandler")]
			get {
				const string __id = "getSmoothUpdateThd.()I";
		
				// Same virtual Int32 call, using the getSmoothUpdateThd id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int VoiceVarianceThres {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.asr.energy.vo']/class[@name='VoiceDetectParams']/method[@name='getVoiceVarianceThres' and count(parameter)=0]"
			[Register ("getVoiceVarianceThres", "()I", "GetGetVoiceVarianceThresHandler")]
			get {
				const string __id = "getVoiceVarianceThres.()I";
		
				// Same virtual Int32 call, using the getVoiceVarianceThres id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
