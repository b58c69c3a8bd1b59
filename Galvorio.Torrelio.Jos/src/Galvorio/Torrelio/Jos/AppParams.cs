/*
 * Wraps a Java parameters object and its nested CallerInfo type. Managed code can create them, set
 * and read a callback, a channel id, caller info and a login-loading flag through JNI.
 * Managed-to-Java calls go through each class's static _members table, which resolves methods by
 * name-and-signature strings. Java-to-managed calls go through the cb_ fields, Get...Handler
 * factories and n_ methods, which matter only when a managed subclass overrides a member. Strings
 * are copied into new Java strings on the way out and into .NET strings on the way back. Local
 * references made for arguments are released in finally blocks. CallerInfo is built from two
 * strings and exposes two string getters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Jos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/jos/AppParams", DoNotGenerateAcw=true)]
	public class AppParams : global::Java.Lang.Object {
		/// <summary>
		/// One table for all AppParams instances. It holds the Java class reference and the method
		/// IDs looked up from the signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/jos/AppParams", typeof (AppParams));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an AppParams object that Java already created, such as one
		/// returned from a getter elsewhere.
		/// </summary>
		protected AppParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams']/constructor[@name='AppParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AppParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when this peer was bound to a Java object before the body ran, as when Java
			// constructs a managed subclass. Creating a second Java object must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(AppParams): for a managed subclass, the Java object
			// allocated must be of the Java type registered for that subclass.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds this peer to the new object before construction finishes, so any call into
			// managed code during the Java constructor finds this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction. The three steps must stay in this order and use the same
			// "()V" signature, which selects the no-argument Java constructor.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getAntiAddictionCallback;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on the AntiAddictionCallback getter. It
		/// creates the native-callable delegate once and caches it in the field above.
		/// </summary>
		static Delegate GetGetAntiAddictionCallbackHandler ()
		{
			if (cb_getAntiAddictionCallback == null)
				cb_getAntiAddictionCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAntiAddictionCallback);
			return cb_getAntiAddictionCallback;
		}

		static IntPtr n_GetAntiAddictionCallback (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns native__this for the duration of the call, so DoNotTransfer leaves it
			// untouched.
			global::Galvorio.Torrelio.Jos.AppParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual getter, so a managed override supplies the value. The result is
			// returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AntiAddictionCallback);
		}
#pragma warning restore 0169

		static Delegate? cb_setAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_;
#pragma warning disable 0169
		static Delegate GetSetAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_Handler ()
		{
			if (cb_setAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_ == null)
				cb_setAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_);
			return cb_setAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_;
		}

		static void n_SetAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Jos.AppParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java also owns this argument reference. A null argument from Java arrives here as a
			// null callback.
			global::Galvorio.Torrelio.Jos.IAntiAddictionCallback? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.IAntiAddictionCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AntiAddictionCallback = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams']/method[@name='getAntiAddictionCallback' and count(parameter)=0]"
		public unsafe virtual global::Galvorio.Torrelio.Jos.IAntiAddictionCallback AntiAddictionCallback {
			[Register ("getAntiAddictionCallback", "()Lcom/galvorio/torrelio/jos/AntiAddictionCallback;", "GetGetAntiAddictionCallbackHandler")]
			get {
				const string __id = "getAntiAddictionCallback.()Lcom/galvorio/torrelio/jos/AntiAddictionCallback;";
				// The result arrives as a local reference, which GetObject takes over through
				// TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.IAntiAddictionCallback>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setAntiAddictionCallback", "(Lcom/galvorio/torrelio/jos/AntiAddictionCallback;)V", "GetSetAntiAddictionCallback_Lcom_galvorio_torrelio_jos_AntiAddictionCallback_Handler")] set {
				const string __id = "setAntiAddictionCallback.(Lcom/galvorio/torrelio/jos/AntiAddictionCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value passes a Java null. Otherwise value must derive from
					// Java.Lang.Object, or the cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive until after the Java call, so its handle stays valid
					// throughout.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getChannelId;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-and-cache pattern, here for the ChannelId getter's native entry point.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelId);
			return cb_getChannelId;
		}

		static IntPtr n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Jos.AppParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string. Its local reference
			// becomes the result Java receives.
			return JNIEnv.NewString (__this.ChannelId);
		}
#pragma warning restore 0169

		static Delegate? cb_setChannelId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelId_Ljava_lang_String_ == null)
				cb_setChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannelId_Ljava_lang_String_);
			return cb_setChannelId_Ljava_lang_String_;
		}

		static void n_SetChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Jos.AppParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string without releasing Java's reference, which
			// the caller still owns.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Routes through the virtual setter, so a managed override sees the new channel id.
			__this.ChannelId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams']/method[@name='getChannelId' and count(parameter)=0]"
		public unsafe virtual string? ChannelId {
			[Register ("getChannelId", "()Ljava/lang/String;", "GetGetChannelIdHandler")]
			get {
				const string __id = "getChannelId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the returned Java string. TransferLocalRef makes it delete
				// the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChannelId", "(Ljava/lang/String;)V", "GetSetChannelId_Ljava_lang_String_Handler")] set {
				const string __id = "setChannelId.(Ljava/lang/String;)V";
				// Created before the try so the finally block can always release it. The Java
				// string is needed only for this one call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so each set releases exactly the one
					// local reference it created.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getShowLoginLoading;
#pragma warning disable 0169
		static Delegate GetGetShowLoginLoadingHandler ()
		{
			if (cb_getShowLoginLoading == null)
				cb_getShowLoginLoading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowLoginLoading);
			return cb_getShowLoginLoading;
		}

		/// <summary>
		/// The Java side expects a primitive boolean here, so the bool is returned directly with no
		/// reference handling.
		/// </summary>
		static bool n_GetShowLoginLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Jos.AppParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowLoginLoading;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams']/method[@name='getShowLoginLoading' and count(parameter)=0]"
		public unsafe virtual bool ShowLoginLoading {
			// Getter only, because the Java getter returns a primitive boolean. The setter is the
			// separate SetShowLoginLoading method, which takes a boxed java.lang.Boolean.
			[Register ("getShowLoginLoading", "()Z", "GetGetShowLoginLoadingHandler")]
			get {
				const string __id = "getShowLoginLoading.()Z";
				// A primitive result: there is no reference to convert or release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getCallerInfo;
#pragma warning disable 0169
		static Delegate GetGetCallerInfoHandler ()
		{
			if (cb_getCallerInfo == null)
				cb_getCallerInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallerInfo);
			return cb_getCallerInfo;
		}

		static IntPtr n_GetCallerInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Jos.AppParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GetCallerInfo, so a managed override supplies the object returned
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetCallerInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams']/method[@name='getCallerInfo' and count(parameter)=0]"
		[Register ("getCallerInfo", "()Lcom/galvorio/torrelio/jos/AppParams$CallerInfo;", "GetGetCallerInfoHandler")]
		public unsafe virtual global::Galvorio.Torrelio.Jos.AppParams.CallerInfo? GetCallerInfo ()
		{
			const string __id = "getCallerInfo.()Lcom/galvorio/torrelio/jos/AppParams$CallerInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The local reference is taken over by GetObject. A Java null comes back as null.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams.CallerInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_setCallerInfo_Lcom_galvorio_torrelio_jos_AppParams_CallerInfo_;
#pragma warning disable 0169
		static Delegate GetSetCallerInfo_Lcom_galvorio_torrelio_jos_AppParams_CallerInfo_Handler ()
		{
			if (cb_setCallerInfo_Lcom_galvorio_torrelio_jos_AppParams_CallerInfo_ == null)
				cb_setCallerInfo_Lcom_galvorio_torrelio_jos_AppParams_CallerInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallerInfo_Lcom_galvorio_torrelio_jos_AppParams_CallerInfo_);
			return cb_setCallerInfo_Lcom_galvorio_torrelio_jos_AppParams_CallerInfo_;
		}

		static void n_SetCallerInfo_Lcom_galvorio_torrelio_jos_AppParams_CallerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Jos.AppParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Jos.AppParams.CallerInfo? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams.CallerInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual SetCallerInfo, so a managed override receives the object
			// Java passed.
			__this.SetCallerInfo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams']/method[@name='setCallerInfo' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.jos.AppParams.CallerInfo']]"
		[Register ("setCallerInfo", "(Lcom/galvorio/torrelio/jos/AppParams$CallerInfo;)V", "GetSetCallerInfo_Lcom_galvorio_torrelio_jos_AppParams_CallerInfo_Handler")]
		public unsafe virtual void SetCallerInfo (global::Galvorio.Torrelio.Jos.AppParams.CallerInfo? p0)
		{
			const string __id = "setCallerInfo.(Lcom/galvorio/torrelio/jos/AppParams$CallerInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 passes a Java null. A non-null p0 is passed by its existing handle,
				// without copying.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setShowLoginLoading_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetShowLoginLoading_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setShowLoginLoading_Ljava_lang_Boolean_ == null)
				cb_setShowLoginLoading_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShowLoginLoading_Ljava_lang_Boolean_);
			return cb_setShowLoginLoading_Ljava_lang_Boolean_;
		}

		static void n_SetShowLoginLoading_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Jos.AppParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is a boxed Boolean. It is wrapped as Java.Lang.Boolean instead of
			// being converted to bool, so a Java null stays null.
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowLoginLoading (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams']/method[@name='setShowLoginLoading' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setShowLoginLoading", "(Ljava/lang/Boolean;)V", "GetSetShowLoginLoading_Ljava_lang_Boolean_Handler")]
		public unsafe virtual void SetShowLoginLoading (global::Java.Lang.Boolean? p0)
		{
			const string __id = "setShowLoginLoading.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// With p0 null, the Java method receives null rather than true or false. To set a
				// value, pass a Java.Lang.Boolean wrapping it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the boxed Boolean peer alive while Java reads it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams.CallerInfo']"
		[Register ("com/galvorio/torrelio/jos/AppParams$CallerInfo", DoNotGenerateAcw=true)]
		public class CallerInfo : global::Java.Lang.Object {
			/// <summary>
			/// CallerInfo has its own member table, keyed to the nested Java class name with the $
			/// separator. It shares nothing with the outer AppParams table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/jos/AppParams$CallerInfo", typeof (CallerInfo));

			internal static new IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a CallerInfo that Java created, such as the one
			/// GetCallerInfo returns.
			/// </summary>
			protected CallerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams.CallerInfo']/constructor[count(parameter)=2]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe CallerInfo (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips object creation when this peer is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Both arguments become Java strings before the try, so the finally block can
				// release both after construction.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Same Start, SetHandle, Finish order as the AppParams constructor. The
					// arguments and the two-string signature are passed to both the start and
					// finish steps.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// The Java constructor has returned, so both argument references can be
					// deleted. The Java object keeps whatever it stored from them.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}

			}

			static Delegate? cb_getGepInfo;
#pragma warning disable 0169
			static Delegate GetGetGepInfoHandler ()
			{
				if (cb_getGepInfo == null)
					cb_getGepInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGepInfo);
				return cb_getGepInfo;
			}

			static IntPtr n_GetGepInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Jos.AppParams.CallerInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams.CallerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns a new Java string built from the managed value to the Java caller.
				return JNIEnv.NewString (__this.GepInfo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams.CallerInfo']/method[@name='getGepInfo' and count(parameter)=0]"
			public unsafe virtual string? GepInfo {
				[Register ("getGepInfo", "()Ljava/lang/String;", "GetGetGepInfoHandler")]
				get {
					const string __id = "getGepInfo.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to .NET and deletes its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getThirdId;
#pragma warning disable 0169
			static Delegate GetGetThirdIdHandler ()
			{
				if (cb_getThirdId == null)
					cb_getThirdId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThirdId);
				return cb_getThirdId;
			}

			static IntPtr n_GetThirdId (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Jos.AppParams.CallerInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Jos.AppParams.CallerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ThirdId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.jos']/class[@name='AppParams.CallerInfo']/method[@name='getThirdId' and count(parameter)=0]"
			public unsafe virtual string? ThirdId {
				[Register ("getThirdId", "()Ljava/lang/String;", "GetGetThirdIdHandler")]
				get {
					const string __id = "getThirdId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Read only: no setter exists, so this value is fixed once the Java object has
					// been constructed.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}

	}
}
