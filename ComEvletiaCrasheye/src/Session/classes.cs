/*
 * Lets C# code create and call three Java classes from the session and push-strategy packages:
 * SessionStorage, DateRefreshStrategy and MergerSession, each wrapped as a Java.Lang.Object peer.
 * Each class keeps one static JniPeerMembers table that resolves its Java class. Every managed
 * call packs its arguments into a stack-allocated JniArgumentValue array, invokes the Java method
 * by name plus JNI signature through that table, and wraps any returned reference. The virtual
 * instance methods of the first two classes also work in the other direction. When Java calls a
 * method that a managed subclass overrides, the runtime asks the Get...Handler named in the
 * method's Register attribute for a delegate, cached in a static cb_ field. That delegate points
 * at an n_ method, which rebuilds managed objects from raw handles and calls the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Session
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='SessionStorage']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/session/SessionStorage", DoNotGenerateAcw=true)]
	public class SessionStorage : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all SessionStorage instances, this table binds the Java class name to this
		/// managed type. Every constructor and method below finds its Java member through it, using
		/// keys such as "deleteAll.(Landroid/content/Context;)I".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evletia/crasheye/session/SessionStorage", typeof (SessionStorage));

		/// <summary>
		/// Cached delegate for the Context-plus-Session delete overload. It stays null until its
		/// handler getter first runs and is then reused for every later call from Java.
		/// </summary>
		static global::System.Delegate? cb_delete_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_;

		/// <summary>
		/// Cached delegate for the delete overload that takes a java.util.List. It is kept apart
		/// from the single-session one because the two Java methods have different signatures and
		/// need different argument conversion.
		/// </summary>
		static global::System.Delegate? cb_delete_Landroid_content_Context_Ljava_util_List_;

		/// <summary>
		/// Delegate cache for deleteAll, filled on first use by
		/// GetDeleteAll_Landroid_content_Context_Handler.
		/// </summary>
		static global::System.Delegate? cb_deleteAll_Landroid_content_Context_;

		/// <summary>
		/// Delegate cache for findAll, filled on first use by
		/// GetFindAll_Landroid_content_Context_Handler.
		/// </summary>
		static global::System.Delegate? cb_findAll_Landroid_content_Context_;

		/// <summary>
		/// Delegate cache for newSession(int), filled on first use by GetNewSession_IHandler.
		/// </summary>
		static global::System.Delegate? cb_newSession_I;

		/// <summary>
		/// Delegate cache for save(Context, Session), filled on first use by its handler getter.
		/// </summary>
		static global::System.Delegate? cb_save_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_;

		/// <summary>
		/// Raw JNI handle of the Java SessionStorage class. The new modifier hides the base
		/// class_ref, so SessionStorage.class_ref refers to this class and not to java.lang.Object.
		/// </summary>
		internal static new nint class_ref {
			get {
     				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same static table, so member lookups made through
		/// the base resolve against the Java SessionStorage class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding was declared for. Both are read from _members, so they always match the
		/// table the methods use.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java SessionStorage reference that already exists, as GetObject does in the n_
		/// methods. The transfer value decides whether the new peer takes over the reference or
		/// only borrows it.
		/// </summary>
		protected SessionStorage (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='SessionStorage']/constructor[@name='SessionStorage' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SessionStorage ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so the method
			// returns without creating another one.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			// Starts creating the Java object for the runtime type, which may be a managed
			// subclass rather than SessionStorage itself, using the no-argument constructor
			// signature.
			var __r = _members.InstanceMethods.StartCreateInstance (@"()V", this.GetType (), null);
			// The peer takes ownership of the returned local reference. The handle is bound here
			// because FinishCreateInstance, called next, works on this bound peer to complete the
			// ()V constructor.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		/// <summary>
		/// Supplies the delegate the runtime registers as the native body of Java's delete(Context,
		/// Session) when a managed subclass overrides Delete. The Register attribute on that Delete
		/// overload names this getter.
		/// </summary>
		static Delegate GetDelete_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_Handler ()
		{
			// Only the first call creates the delegate through JNINativeWrapper.CreateDelegate.
			// Later calls return the same cached instance.
			if (cb_delete_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_ is null)
				cb_delete_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Delete_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_);
			return cb_delete_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_;
		}

		/// <summary>
		/// Entry point Java reaches when delete(Context, Session) runs on an object whose managed
		/// peer overrides Delete. All three references arrive as raw JNI handles that the caller
		/// owns.
		/// </summary>
		static bool n_Delete_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_ (nint jnienv, nint native__this, nint native_context, nint native_session)
		{
			// DoNotTransfer is used because the handles are borrowed from the current JNI call and
			// stay owned by Java. This line maps the Java receiver to its managed SessionStorage.
			global::Com.Evletia.Crasheye.Session.SessionStorage __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionStorage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A zero native_session handle comes out as a null Session here.
			global::Com.Evletia.Crasheye.Session.Session? session = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (native_session, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! only silences nullability warnings, so a null Context or Session still reaches
			// the override. Virtual dispatch runs the managed override, and its bool goes back to
			// Java as delete's result.
			bool __result = __this.Delete (context!, session!);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='SessionStorage']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evletia.crasheye.session.Session']]"
		[global::Android.Runtime.Register ("delete", "(Landroid/content/Context;Lcom/evletia/crasheye/session/Session;)Z", "GetDelete_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_Handler")]
		public virtual unsafe bool Delete (global::Android.Content.Context? context, global::Com.Evletia.Crasheye.Session.Session? session)
		{
			// The try/finally makes the KeepAlive calls run even when the Java call throws.
			try {
				// The two argument slots live on the stack for the length of this method, which
				// lasts until the JNI call returns.
				var __args = stackalloc JniArgumentValue [2];
				// A null context is sent to Java as a null reference (IntPtr.Zero) rather than
				// failing in managed code. How null is handled is up to the Java delete.
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((session == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				// Finds delete by name plus signature and calls it virtually, so an override in a
				// Java subclass runs. The boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("delete.(Landroid/content/Context;Lcom/evletia/crasheye/session/Session;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the context and session peers reachable until the call has finished.
				// Otherwise the collector could finalize them and release Java references whose
				// raw handles the call is still using.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Handler getter for the List overload of delete, named in that overload's Register
		/// attribute. It creates its delegate once and caches it.
		/// </summary>
		static Delegate GetDelete_Landroid_content_Context_Ljava_util_List_Handler ()
		{
			if (cb_delete_Landroid_content_Context_Ljava_util_List_ is null)
				cb_delete_Landroid_content_Context_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Delete_Landroid_content_Context_Ljava_util_List_);
			return cb_delete_Landroid_content_Context_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java's delete(Context, List). The Java list reaches the override as an
		/// IList&lt;Session&gt; through a JavaList wrapper.
		/// </summary>
		static bool n_Delete_Landroid_content_Context_Ljava_util_List_ (nint jnienv, nint native__this, nint native_context, nint native_sessions)
		{
			global::Com.Evletia.Crasheye.Session.SessionStorage __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionStorage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer lets the wrapper borrow the caller's list reference, so the Java list
			// still belongs to the caller.
			global::System.Collections.Generic.IList<global::Com.Evletia.Crasheye.Session.Session>? sessions = global::Android.Runtime.JavaList<global::Com.Evletia.Crasheye.Session.Session>.FromJniHandle (native_sessions, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// As in the single-session overload, a null list still reaches the override despite
			// the !.
			bool __result = __this.Delete (context!, sessions!);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='SessionStorage']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.List']]"
		[global::Android.Runtime.Register ("delete", "(Landroid/content/Context;Ljava/util/List;)Z", "GetDelete_Landroid_content_Context_Ljava_util_List_Handler")]
		public virtual unsafe bool Delete (global::Android.Content.Context? context, global::System.Collections.Generic.IList<global::Com.Evletia.Crasheye.Session.Session>? sessions)
		{
			// Turns the managed list into a new local JNI reference before the try, so the finally
			// only ever releases a reference that exists. This method owns that reference.
			var native_sessions = global::Android.Runtime.JavaList<global::Com.Evletia.Crasheye.Session.Session>.ToLocalJniHandle (sessions);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passes the local reference built above rather than a Handle, since an
				// IList<Session> has no handle of its own.
				__args [1] = new JniArgumentValue (native_sessions);
				// Same virtual boolean call as the single-session overload, told apart only by the
				// java.util.List signature in the key.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("delete.(Landroid/content/Context;Ljava/util/List;)Z", this, __args);
				return __rm;
			} finally {
				// Deletes the local reference made by ToLocalJniHandle. Without this, each call
				// would leave one more entry in the current JNI local reference frame, which has
				// limited capacity.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessions);
				global::System.GC.KeepAlive (context);
				// Keeps the managed list reachable until the Java call has finished.
				global::System.GC.KeepAlive (sessions);
			}
		}

		/// <summary>
		/// Handler getter for deleteAll(Context), named in DeleteAll's Register attribute. It
		/// builds its delegate once.
		/// </summary>
		static Delegate GetDeleteAll_Landroid_content_Context_Handler ()
		{
			if (cb_deleteAll_Landroid_content_Context_ is null)
				cb_deleteAll_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_DeleteAll_Landroid_content_Context_);
			return cb_deleteAll_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for Java's deleteAll(Context). Only the receiver and the context need
		/// mapping, and the override's int goes back to Java unchanged.
		/// </summary>
		static int n_DeleteAll_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_context)
		{
			global::Com.Evletia.Crasheye.Session.SessionStorage __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionStorage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __result = __this.DeleteAll (context!);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='SessionStorage']/method[@name='deleteAll' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("deleteAll", "(Landroid/content/Context;)I", "GetDeleteAll_Landroid_content_Context_Handler")]
		public virtual unsafe int DeleteAll (global::Android.Content.Context? context)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Calls Java deleteAll with signature (Context)int. The int is returned as it
				// comes, with no meaning given to it here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("deleteAll.(Landroid/content/Context;)I", this, __args);
				return __rm;
			} finally {
				// The context is the only peer passed, so it is the only one kept alive.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler getter for findAll(Context), named in FindAll's Register attribute. It builds
		/// its delegate once.
		/// </summary>
		static Delegate GetFindAll_Landroid_content_Context_Handler ()
		{
			if (cb_findAll_Landroid_content_Context_ is null)
				cb_findAll_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindAll_Landroid_content_Context_);
			return cb_findAll_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for Java's findAll(Context). The override's IList&lt;Session&gt; must be
		/// turned into a Java List handle before it can be returned.
		/// </summary>
		static nint n_FindAll_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_context)
		{
			global::Com.Evletia.Crasheye.Session.SessionStorage __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionStorage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference. It is not deleted here because
			// returning it hands it to Java as the result, and JNI frees local references when the
			// native call returns.
			nint __ret = global::Android.Runtime.JavaList<global::Com.Evletia.Crasheye.Session.Session>.ToLocalJniHandle (__this.FindAll (context!));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='SessionStorage']/method[@name='findAll' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("findAll", "(Landroid/content/Context;)Ljava/util/List;", "GetFindAll_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Evletia.Crasheye.Session.Session>? FindAll (global::Android.Content.Context? context)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// findAll returns a Java List reference, so the object-returning invoke is used
				// rather than a primitive one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findAll.(Landroid/content/Context;)Ljava/util/List;", this, __args);
				// TransferLocalRef makes the JavaList wrapper own the local reference from the
				// call and release it later.
				return global::Android.Runtime.JavaList<global::Com.Evletia.Crasheye.Session.Session>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler getter for newSession(int), named in NewSession's Register attribute. It builds
		/// its delegate once.
		/// </summary>
		static Delegate GetNewSession_IHandler ()
		{
			if (cb_newSession_I is null)
				cb_newSession_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NewSession_I);
			return cb_newSession_I;
		}

		/// <summary>
		/// Entry point for Java's newSession(int). sessionType arrives as a plain int, so only the
		/// receiver is mapped to a peer.
		/// </summary>
		static nint n_NewSession_I (nint jnienv, nint native__this, int sessionType)
		{
			global::Com.Evletia.Crasheye.Session.SessionStorage __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionStorage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Java object behind the Session from the
			// override. That reference becomes Java's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewSession (sessionType));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='SessionStorage']/method[@name='newSession' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("newSession", "(I)Lcom/evletia/crasheye/session/Session;", "GetNewSession_IHandler")]
		public virtual unsafe global::Com.Evletia.Crasheye.Session.Session? NewSession (int sessionType)
		{
			// There is no try/finally here because the only argument is an int, so there is no
			// managed peer to keep alive.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sessionType);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("newSession.(I)Lcom/evletia/crasheye/session/Session;", this, __args);
			// Wraps the returned Session and takes ownership of the local reference. A Java null
			// comes back as a null Session.
			return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for save(Context, Session), named in Save's Register attribute. It builds
		/// its delegate once.
		/// </summary>
		static Delegate GetSave_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_Handler ()
		{
			if (cb_save_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_ is null)
				cb_save_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Save_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_);
			return cb_save_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_;
		}

		/// <summary>
		/// Entry point for Java's save(Context, Session). It borrows both references the same way
		/// the matching delete entry does.
		/// </summary>
		static bool n_Save_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_ (nint jnienv, nint native__this, nint native_context, nint native_session)
		{
			global::Com.Evletia.Crasheye.Session.SessionStorage __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.SessionStorage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Evletia.Crasheye.Session.Session? session = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.Session> (native_session, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A null context or session still reaches the override, and its bool becomes save's
			// return value in Java.
			bool __result = __this.Save (context!, session!);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.session']/class[@name='SessionStorage']/method[@name='save' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evletia.crasheye.session.Session']]"
		[global::Android.Runtime.Register ("save", "(Landroid/content/Context;Lcom/evletia/crasheye/session/Session;)Z", "GetSave_Landroid_content_Context_Lcom_evletia_crasheye_session_Session_Handler")]
		public virtual unsafe bool Save (global::Android.Content.Context? context, global::Com.Evletia.Crasheye.Session.Session? session)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Null peers become Java null, exactly as in Delete.
				__args [1] = new JniArgumentValue ((session == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				// Virtual boolean call to save. The result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("save.(Landroid/content/Context;Lcom/evletia/crasheye/session/Session;)Z", this, __args);
				return __rm;
			} finally {
				// Both peers stay reachable until save has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (session);
			}
		}

	}
}
namespace Com.Evletia.Crasheye.Pushstrategy
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/pushstrategy/DateRefreshStrategy", DoNotGenerateAcw=true)]
	public class DateRefreshStrategy : global::Java.Lang.Object {

		/// <summary>
		/// Member table for DateRefreshStrategy. It is used by the instance methods and by the
		/// static getInstance lookup behind Instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evletia/crasheye/pushstrategy/DateRefreshStrategy", typeof (DateRefreshStrategy));

		/// <summary>
		/// Each overridable method has one delegate cache. Each stays null until its handler getter
		/// is first asked for it, and is then reused.
		/// </summary>
		static global::System.Delegate? cb_checkCanRefresh;

		/// <summary>
		/// Delegate cache for checkCanReportByFileCount(int).
		/// </summary>
		static global::System.Delegate? cb_checkCanReportByFileCount_I;

		/// <summary>
		/// Delegate cache for checkCanReportBySpanTime().
		/// </summary>
		static global::System.Delegate? cb_checkCanReportBySpanTime;

		/// <summary>
		/// Delegate cache for load(Context).
		/// </summary>
		static global::System.Delegate? cb_load_Landroid_content_Context_;

		/// <summary>
		/// Delegate cache for saveAll(Context).
		/// </summary>
		static global::System.Delegate? cb_saveAll_Landroid_content_Context_;

		/// <summary>
		/// Delegate cache for saveLastReportTime(Context).
		/// </summary>
		static global::System.Delegate? cb_saveLastReportTime_Landroid_content_Context_;

		/// <summary>
		/// Delegate cache for saveRecordStartDate(Context).
		/// </summary>
		static global::System.Delegate? cb_saveRecordStartDate_Landroid_content_Context_;

		/// <summary>
		/// Delegate cache for updataLastReportTime(long).
		/// </summary>
		static global::System.Delegate? cb_updataLastReportTime_J;

		/// <summary>
		/// Delegate cache for updataRecordStartDate(long).
		/// </summary>
		static global::System.Delegate? cb_updataRecordStartDate_J;

		/// <summary>
		/// Raw JNI handle of the Java DateRefreshStrategy class. It hides the base class_ref in the
		/// same way as in SessionStorage.
		/// </summary>
		internal static new nint class_ref {
			get {
     				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class resolve lookups against the Java DateRefreshStrategy class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type both come from _members, so they match the table used by the
		/// methods.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java DateRefreshStrategy reference. The n_ methods and Instance reach
		/// it through GetObject.
		/// </summary>
		protected DateRefreshStrategy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/constructor[@name='DateRefreshStrategy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DateRefreshStrategy ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this peer is already bound to a Java object, so no second Java
			// instance is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (@"()V", this.GetType (), null);
			// Takes ownership of the new local reference before FinishCreateInstance completes the
			// ()V constructor on this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		/// <summary>
		/// Each read calls the Java static getInstance through JNI and wraps the returned
		/// reference. Nothing is cached on the managed side, and a Java null gives null.
		/// </summary>
		public static unsafe global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/evletia/crasheye/pushstrategy/DateRefreshStrategy;", "")]
			get {
				const string __id = "getInstance.()Lcom/evletia/crasheye/pushstrategy/DateRefreshStrategy;";
				// No receiver is passed because getInstance is static, and no argument array is
				// passed because it takes no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Takes ownership of the returned local reference, so the wrapper releases it
				// later.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for checkCanRefresh(), named in CheckCanRefresh's Register attribute. It
		/// builds its delegate once.
		/// </summary>
		static Delegate GetCheckCanRefreshHandler ()
		{
			if (cb_checkCanRefresh is null)
				cb_checkCanRefresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckCanRefresh);
			return cb_checkCanRefresh;
		}

		/// <summary>
		/// Entry point for Java's checkCanRefresh(). With no arguments, only the Java receiver is
		/// mapped to its peer before the override's boolean is returned.
		/// </summary>
		static bool n_CheckCanRefresh (nint jnienv, nint native__this)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCanRefresh ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='checkCanRefresh' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkCanRefresh", "()Z", "GetCheckCanRefreshHandler")]
		public virtual unsafe bool CheckCanRefresh ()
		{
			const string __id = "checkCanRefresh.()Z";
			// Passes null as the argument array since the method takes none. The virtual call lets
			// a Java subclass override decide the result.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Handler getter for checkCanReportByFileCount(int). It builds its delegate once.
		/// </summary>
		static Delegate GetCheckCanReportByFileCount_IHandler ()
		{
			if (cb_checkCanReportByFileCount_I is null)
				cb_checkCanReportByFileCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_CheckCanReportByFileCount_I);
			return cb_checkCanReportByFileCount_I;
		}

		/// <summary>
		/// Entry point for Java's checkCanReportByFileCount(int). The count arrives as a plain int
		/// and goes to the override unchanged.
		/// </summary>
		static bool n_CheckCanReportByFileCount_I (nint jnienv, nint native__this, int fileCount)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCanReportByFileCount (fileCount);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='checkCanReportByFileCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("checkCanReportByFileCount", "(I)Z", "GetCheckCanReportByFileCount_IHandler")]
		public virtual unsafe bool CheckCanReportByFileCount (int fileCount)
		{
			// fileCount is a JNI int value with no reference to manage, so this method has no
			// try/finally.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fileCount);
			const string __id = "checkCanReportByFileCount.(I)Z";
			// The Java checkCanReportByFileCount makes the decision. This method forwards the
			// count and returns its boolean.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Handler getter for checkCanReportBySpanTime(). It builds its delegate once.
		/// </summary>
		static Delegate GetCheckCanReportBySpanTimeHandler ()
		{
			if (cb_checkCanReportBySpanTime is null)
				cb_checkCanReportBySpanTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckCanReportBySpanTime);
			return cb_checkCanReportBySpanTime;
		}

		/// <summary>
		/// Entry point for Java's checkCanReportBySpanTime(). Only the receiver needs mapping.
		/// </summary>
		static bool n_CheckCanReportBySpanTime (nint jnienv, nint native__this)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCanReportBySpanTime ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='checkCanReportBySpanTime' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkCanReportBySpanTime", "()Z", "GetCheckCanReportBySpanTimeHandler")]
		public virtual unsafe bool CheckCanReportBySpanTime ()
		{
			const string __id = "checkCanReportBySpanTime.()Z";
			// Virtual boolean call with no arguments. The result comes from Java or a Java
			// subclass override.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Handler getter for load(Context), named in Load's Register attribute. It builds its
		/// delegate once.
		/// </summary>
		static Delegate GetLoad_Landroid_content_Context_Handler ()
		{
			if (cb_load_Landroid_content_Context_ is null)
				cb_load_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Landroid_content_Context_);
			return cb_load_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for Java's load(Context). The context is borrowed, not owned.
		/// </summary>
		static void n_Load_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_ctx)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// load is void, so nothing is returned to Java after the override runs.
			__this.Load (ctx!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='load' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("load", "(Landroid/content/Context;)V", "GetLoad_Landroid_content_Context_Handler")]
		public virtual unsafe void Load (global::Android.Content.Context? ctx)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null ctx is sent as a Java null. Otherwise the peer's own handle is passed and
				// ctx stays alive until the finally.
				__args [0] = new JniArgumentValue ((ctx == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				const string __id = "load.(Landroid/content/Context;)V";
				// Virtual void call to load, made through the table key built from its name and
				// signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// Handler getter for saveAll(Context). It builds its delegate once.
		/// </summary>
		static Delegate GetSaveAll_Landroid_content_Context_Handler ()
		{
			if (cb_saveAll_Landroid_content_Context_ is null)
				cb_saveAll_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveAll_Landroid_content_Context_);
			return cb_saveAll_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for Java's saveAll(Context). It maps the receiver and the borrowed context,
		/// then runs the override.
		/// </summary>
		static void n_SaveAll_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_ctx)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SaveAll (ctx!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='saveAll' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("saveAll", "(Landroid/content/Context;)V", "GetSaveAll_Landroid_content_Context_Handler")]
		public virtual unsafe void SaveAll (global::Android.Content.Context? ctx)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The same null-to-Java-null mapping as Load.
				__args [0] = new JniArgumentValue ((ctx == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				const string __id = "saveAll.(Landroid/content/Context;)V";
				// Virtual void call to saveAll. Any result of the work stays on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// Handler getter for saveLastReportTime(Context). It builds its delegate once.
		/// </summary>
		static Delegate GetSaveLastReportTime_Landroid_content_Context_Handler ()
		{
			if (cb_saveLastReportTime_Landroid_content_Context_ is null)
				cb_saveLastReportTime_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveLastReportTime_Landroid_content_Context_);
			return cb_saveLastReportTime_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for Java's saveLastReportTime(Context).
		/// </summary>
		static void n_SaveLastReportTime_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_ctx)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SaveLastReportTime (ctx!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='saveLastReportTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("saveLastReportTime", "(Landroid/content/Context;)V", "GetSaveLastReportTime_Landroid_content_Context_Handler")]
		public virtual unsafe void SaveLastReportTime (global::Android.Content.Context? ctx)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ctx == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				const string __id = "saveLastReportTime.(Landroid/content/Context;)V";
				// Virtual void call. ctx is kept alive in the finally until the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// Handler getter for saveRecordStartDate(Context). It builds its delegate once.
		/// </summary>
		static Delegate GetSaveRecordStartDate_Landroid_content_Context_Handler ()
		{
			if (cb_saveRecordStartDate_Landroid_content_Context_ is null)
				cb_saveRecordStartDate_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveRecordStartDate_Landroid_content_Context_);
			return cb_saveRecordStartDate_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for Java's saveRecordStartDate(Context).
		/// </summary>
		static void n_SaveRecordStartDate_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_ctx)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SaveRecordStartDate (ctx!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='saveRecordStartDate' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("saveRecordStartDate", "(Landroid/content/Context;)V", "GetSaveRecordStartDate_Landroid_content_Context_Handler")]
		public virtual unsafe void SaveRecordStartDate (global::Android.Content.Context? ctx)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ctx == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				const string __id = "saveRecordStartDate.(Landroid/content/Context;)V";
				// Virtual void call to saveRecordStartDate. A null ctx reaches Java as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// Handler getter for updataLastReportTime(long). It builds its delegate once.
		/// </summary>
		static Delegate GetUpdataLastReportTime_JHandler ()
		{
			if (cb_updataLastReportTime_J is null)
				cb_updataLastReportTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_UpdataLastReportTime_J);
			return cb_updataLastReportTime_J;
		}

		/// <summary>
		/// Entry point for Java's updataLastReportTime(long). The 64-bit value goes to the override
		/// without conversion.
		/// </summary>
		static void n_UpdataLastReportTime_J (nint jnienv, nint native__this, long ReportDate)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdataLastReportTime (ReportDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='updataLastReportTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("updataLastReportTime", "(J)V", "GetUpdataLastReportTime_JHandler")]
		public virtual unsafe void UpdataLastReportTime (long ReportDate)
		{
			var __args = stackalloc JniArgumentValue [1];
			// ReportDate is sent as a 64-bit JNI long, matching the J in the signature. A
			// primitive needs no KeepAlive.
			__args [0] = new JniArgumentValue (ReportDate);
			const string __id = "updataLastReportTime.(J)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for updataRecordStartDate(long). It builds its delegate once.
		/// </summary>
		static Delegate GetUpdataRecordStartDate_JHandler ()
		{
			if (cb_updataRecordStartDate_J is null)
				cb_updataRecordStartDate_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_UpdataRecordStartDate_J);
			return cb_updataRecordStartDate_J;
		}

		/// <summary>
		/// Entry point for Java's updataRecordStartDate(long). The value goes to the override as it
		/// arrives.
		/// </summary>
		static void n_UpdataRecordStartDate_J (nint jnienv, nint native__this, long StartDate)
		{
			global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Pushstrategy.DateRefreshStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdataRecordStartDate (StartDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='DateRefreshStrategy']/method[@name='updataRecordStartDate' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("updataRecordStartDate", "(J)V", "GetUpdataRecordStartDate_JHandler")]
		public virtual unsafe void UpdataRecordStartDate (long StartDate)
		{
			var __args = stackalloc JniArgumentValue [1];
			// StartDate is sent as a JNI long, and the Java method returns nothing.
			__args [0] = new JniArgumentValue (StartDate);
			const string __id = "updataRecordStartDate.(J)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='MergerSession']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/pushstrategy/MergerSession", DoNotGenerateAcw=true)]
	public class MergerSession : global::Java.Lang.Object {
		/// <summary>
		/// Member table for MergerSession. This class has no delegate caches because both of its
		/// methods are static and their Register attributes name no handler, so Java never calls
		/// back into managed code through them.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evletia/crasheye/pushstrategy/MergerSession", typeof (MergerSession));

		/// <summary>
		/// Raw JNI handle of the Java MergerSession class, hiding the base class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
     				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type come from _members, as in the other two classes.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java MergerSession reference, borrowing or owning it as transfer says.
		/// </summary>
		protected MergerSession (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='MergerSession']/constructor[@name='MergerSession' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MergerSession ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this peer is already bound, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (@"()V", this.GetType (), null);
			// Takes ownership of the new local reference before FinishCreateInstance completes the
			// ()V constructor.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='MergerSession']/method[@name='GetSessionCountByFileName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("GetSessionCountByFileName", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetSessionCountByFileName (string? fileName)
		{
			// Static call: converts fileName to a Java string, passes it to the Java method and
			// returns its int unchanged.
			const string __id = "GetSessionCountByFileName.(Ljava/lang/String;)I";
			// Creates a local Java string reference owned by this method. It is made before the
			// try so the finally only deletes a reference that was actually created.
			nint native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileName);
				// A static invoke has no receiver, only the argument array.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Releases the string's local reference even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.pushstrategy']/class[@name='MergerSession']/method[@name='MergerSessionFiles' and count(parameter)=0]"
		[global::Android.Runtime.Register ("MergerSessionFiles", "()V", "")]
		public static unsafe void MergerSessionFiles ()
		{
			// Static void method with no arguments.
			const string __id = "MergerSessionFiles.()V";
			// Passes null as the argument array, since the Java method takes none.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

	}
}
