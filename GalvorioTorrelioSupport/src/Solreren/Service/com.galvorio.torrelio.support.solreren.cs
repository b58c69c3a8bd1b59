/*
 * Wraps a Java sign-in service class so managed code can create and call it through JNI, and so
 * Java can call back into managed overrides. Each constructor packs its arguments into a JNI
 * argument array, allocates the Java object, binds its handle to this wrapper and then runs the
 * Java constructor. Each Java method appears twice: a public virtual member that invokes the Java
 * method by its JNI signature and wraps the returned handle, and a static n_ callback that Java
 * uses to reach that member on a managed subclass. All members share one static member table keyed
 * by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Solreren.Service
{
	/// <summary>
	/// <para>Android interface of GalvorioID API open capability.</para>
	/// <para>This defines the ID authorization logic of Android API.</para>
	/// </summary>
	/// <java-name>com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthServiceImpl</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthServiceImpl", DoNotGenerateAcw=true)]
	public class GalvorioIdAuthServiceImpl : global::Galvorio.Torrelio.Common.GalvorioApi, global::Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthService {

		/// <summary>
		/// Shared lookup table for this Java class. Every constructor and method finds its JNI
		/// method ID through it using the name-and-signature strings below, so those strings must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthServiceImpl", typeof (GalvorioIdAuthServiceImpl));

		/// <summary>
		/// Hides the base class's class_ref, so code working with this type gets the JNI handle of
		/// this Java class and not that of the base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this table makes inherited Java.Interop calls on this object resolve
			// against this class's methods.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class that the base uses as the boundary for telling an instance of this exact
			// class from a managed subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass above, and both must describe the same class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. The
		/// transfer value says whether the wrapper takes over the given reference.
		/// </summary>
		protected GalvorioIdAuthServiceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the n_GetSignInIntent callback. It is built on first request by its handler
		/// method and then reused for every later request.
		/// </summary>
		static Delegate cb_getSignInIntent;

		static Delegate cb_cancelAuthorization;
		#pragma warning restore 0169

		/// <summary>
		/// The String overloads need their own delegates because their callbacks take one more
		/// handle argument than the parameterless versions.
		/// </summary>
		static Delegate cb_getSignInIntent_Ljava_lang_String_;
		static Delegate cb_signOut;
		static Delegate cb_silentSignIn;
		static Delegate cb_silentSignIn_Ljava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// Replaces the inherited Tag with this class's own value, and the Register attribute ties
		/// it to the Java field TAG.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		protected new const string Tag = "[HUAWEIIDSDK]GalvorioIdAuthService";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.service']/class[@name='GalvorioIdAuthServiceImpl']/constructor[@name='GalvorioIdAuthServiceImpl' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvorio.torrelio.support.solreren.request.GalvorioIdAuthParams'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;I)V", "")]
		public unsafe GalvorioIdAuthServiceImpl (global::Android.App.Activity p0, global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java instance is already bound to this wrapper. Going
			// on would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack buffer of three JNI arguments. It lives only for this call, and that is as
				// long as the Java constructor needs it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Activity or params object is passed to Java as a null reference and does
				// not fail here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);

				// Passing GetType() lets a managed subclass get an object of its own Java class
				// instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;I)V", GetType (), __args);

				// The wrapper must own the handle before the Java constructor runs. That
				// constructor may call virtual methods back into managed code, which then needs to
				// find this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

				// Completes construction by running the Java constructor that matches the same
				// signature on the object made in the start step.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;I)V", this, __args);

			} finally {
				// Keeps the managed wrappers reachable until the call ends, so their handles
				// cannot be released while Java still reads them. The int needs no such step
				// because it is passed by value.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.service']/class[@name='GalvorioIdAuthServiceImpl']/constructor[@name='GalvorioIdAuthServiceImpl' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvorio.torrelio.support.solreren.request.GalvorioIdAuthParams'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;Ljava/lang/String;I)V", "")]
		public unsafe GalvorioIdAuthServiceImpl (global::Android.App.Activity p0, global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams p1, string p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java local reference here, before the try, so the
			// finally only deletes a reference that was actually created.
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;Ljava/lang/String;I)V", GetType (), __args);

				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;Ljava/lang/String;I)V", this, __args);

			} finally {
				// Deletes the local string reference after the Java call. Each thread has a
				// limited number of local references, so leftover ones would pile up over repeated
				// calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.service']/class[@name='GalvorioIdAuthServiceImpl']/constructor[@name='GalvorioIdAuthServiceImpl' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.torrelio.support.solreren.request.GalvorioIdAuthParams'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;I)V", "")]
		public unsafe GalvorioIdAuthServiceImpl (global::Android.Content.Context p0, global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as the Activity constructor but takes any Context. The JNI
			// signature string decides which Java constructor runs.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;I)V", GetType (), __args);

				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;I)V", this, __args);

			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.service']/class[@name='GalvorioIdAuthServiceImpl']/constructor[@name='GalvorioIdAuthServiceImpl' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.torrelio.support.solreren.request.GalvorioIdAuthParams'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;Ljava/lang/String;I)V", "")]
		public unsafe GalvorioIdAuthServiceImpl (global::Android.Content.Context p0, global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams p1, string p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same as the Context constructor above, plus a string argument that is turned into a
			// local reference and deleted afterwards.
			if (Handle != IntPtr.Zero)
				return;

			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;Ljava/lang/String;I)V", GetType (), __args);

				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;Ljava/lang/String;I)V", this, __args);

			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Named in the Register attribute of SignInIntent. The runtime asks for it when a managed
		/// subclass overrides that getter, to get the delegate Java will call.
		/// </summary>
		static Delegate GetGetSignInIntentHandler ()
		{
			// The delegate is created once and cached. JNINativeWrapper wraps the callback so an
			// exception thrown in managed code is handled before control returns to Java.
			if (cb_getSignInIntent == null)
				cb_getSignInIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignInIntent);
			return cb_getSignInIntent;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for the Java this handle without
		/// taking ownership, runs the possibly overridden property and hands back a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetSignInIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignInIntent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java getter virtually and wraps the returned Intent, and the wrapper takes
		/// ownership of the local reference.
		/// </summary>
		public virtual unsafe global::Android.Content.Intent SignInIntent {

			[global::Android.Runtime.Register ("getSignInIntent", "()Landroid/content/Intent;", "GetGetSignInIntentHandler")]
			get
			{
				const string __id = "getSignInIntent.()Landroid/content/Intent;";
			try {
				// The getter takes no arguments, so null is passed and no buffer or cleanup is
				// needed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}

		}
		/// <summary>
		/// Same lazy pattern as GetGetSignInIntentHandler, for the cancelAuthorization callback.
		/// </summary>
		static Delegate GetCancelAuthorizationHandler ()
		{
			if (cb_cancelAuthorization == null)
				cb_cancelAuthorization = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CancelAuthorization);
			return cb_cancelAuthorization;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides CancelAuthorization. It returns the
		/// resulting Task to Java as a local reference.
		/// </summary>
		static IntPtr n_CancelAuthorization (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelAuthorization ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java cancelAuthorization and wraps the Task it returns. The managed wrapper owns
		/// the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("cancelAuthorization", "()Lcom/galvorio/hmf/tasks/Task;", "GetCancelAuthorizationHandler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task CancelAuthorization ()
		{
			const string __id = "cancelAuthorization.()Lcom/galvorio/hmf/tasks/Task;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Separate handler for the String overload. Its delegate has three handle parameters
		/// because the string arrives as one more Java reference.
		/// </summary>
		static Delegate GetGetSignInIntent_Ljava_lang_String_Handler ()
		{
			if (cb_getSignInIntent_Ljava_lang_String_ == null)
				cb_getSignInIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSignInIntent_Ljava_lang_String_);
			return cb_getSignInIntent_Ljava_lang_String_;
		}

		static IntPtr n_GetSignInIntent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over the reference,
			// because Java still owns it.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSignInIntent (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload of the SignInIntent getter that passes one string to Java and returns the
		/// resulting Intent.
		/// </summary>
		[global::Android.Runtime.Register ("getSignInIntent", "(Ljava/lang/String;)Landroid/content/Intent;", "GetGetSignInIntent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Content.Intent GetSignInIntent (string p0)
		{
			const string __id = "getSignInIntent.(Ljava/lang/String;)Landroid/content/Intent;";
			// Converted before the try so the finally below always has a reference to delete.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The single-element buffer carries the string handle. The call resolves to the
				// Java overload that matches the signature in __id.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference whether the Java call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazy handler for the signOut callback, built once and reused.
		/// </summary>
		static Delegate GetSignOutHandler ()
		{
			if (cb_signOut == null)
				cb_signOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SignOut);
			return cb_signOut;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides SignOut, and the Task result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_SignOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignOut ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java signOut with no arguments and wraps the returned Task.
		/// </summary>
		[global::Android.Runtime.Register ("signOut", "()Lcom/galvorio/hmf/tasks/Task;", "GetSignOutHandler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task SignOut ()
		{
			const string __id = "signOut.()Lcom/galvorio/hmf/tasks/Task;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazy handler for the parameterless silentSignIn callback. It is kept apart from the
		/// String overload's handler because the two delegate shapes differ.
		/// </summary>
		static Delegate GetSilentSignInHandler ()
		{
			if (cb_silentSignIn == null)
				cb_silentSignIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SilentSignIn);
			return cb_silentSignIn;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides the parameterless SilentSignIn.
		/// </summary>
		static IntPtr n_SilentSignIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SilentSignIn ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java silentSignIn with no arguments and wraps the returned Task.
		/// </summary>
		[global::Android.Runtime.Register ("silentSignIn", "()Lcom/galvorio/hmf/tasks/Task;", "GetSilentSignInHandler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task SilentSignIn ()
		{
			const string __id = "silentSignIn.()Lcom/galvorio/hmf/tasks/Task;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazy handler for the silentSignIn String overload, cached in its own field.
		/// </summary>
		static Delegate GetSilentSignIn_Ljava_lang_String_Handler ()
		{
			if (cb_silentSignIn_Ljava_lang_String_ == null)
				cb_silentSignIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SilentSignIn_Ljava_lang_String_);
			return cb_silentSignIn_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without owning it, then calls the possibly overridden
		/// SilentSignIn(string).
		/// </summary>
		static IntPtr n_SilentSignIn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Service.GalvorioIdAuthServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SilentSignIn (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one string to Java silentSignIn and wraps the returned Task, deleting the
		/// temporary string reference afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("silentSignIn", "(Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;", "GetSilentSignIn_Ljava_lang_String_Handler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task SilentSignIn (string p0)
		{
			const string __id = "silentSignIn.(Ljava/lang/String;)Lcom/galvorio/hmf/tasks/Task;";
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
