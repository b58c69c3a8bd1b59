/*
 * Wraps a Java object that implements `GalvorioIdAuthExtendedParams` so managed code can use it
 * through the interface. The constructor first checks that the handle is an instance of the Java
 * interface. It then keeps a global reference to the object's own class, which `Dispose` frees.
 * Each property looks up its Java method ID on that class once and calls it. The static `n_`
 * methods work in the other direction: they turn a Java call on a managed implementation into a
 * read of the matching property, and their delegates are built once and cached.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Galvorio.Torrelio.Support.Solreren.Request {

	/// <summary>
	/// Binds a Java object known only through the GalvorioIdAuthExtendedParams interface; no Java
	/// callable wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthExtendedParams", DoNotGenerateAcw=true)]
	internal class IGalvorioIdAuthExtendedParamsInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Support.Solreren.Request.IGalvorioIdAuthExtendedParams {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthExtendedParams", typeof (IGalvorioIdAuthExtendedParamsInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface; method IDs
		/// are looked up on it.
		/// </summary>
		IntPtr class_ref;
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Class of the interface itself; `Validate` uses it for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hides `Object.GetObject` and returns the interface-typed peer for `handle`.
		/// </summary>
		public static new global::Galvorio.Torrelio.Support.Solreren.Request.IGalvorioIdAuthExtendedParams GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.IGalvorioIdAuthExtendedParams> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type throws before it is
		/// wrapped; the message names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.support.solreren.request.GalvorioIdAuthExtendedParams"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second `Dispose` call does not free the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvorioIdAuthExtendedParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` gives a local reference; it is promoted to a global one so it
			// outlives this call, then the local copy is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate, null until the handler is first requested.
		/// </summary>
		static Delegate cb_getExtendedBundle;
#pragma warning disable 0169
		static Delegate GetGetExtendedBundleHandler ()
		{
			if (cb_getExtendedBundle == null)
				cb_getExtendedBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtendedBundle);
			return cb_getExtendedBundle;
		}

		static IntPtr n_GetExtendedBundle (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` finds the managed object behind the Java reference without taking
			// ownership of the caller's reference.
			global::Galvorio.Torrelio.Support.Feature.Request.IAuthExtendedParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.IGalvorioIdAuthExtendedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference that the Java caller receives as the result.
			return JNIEnv.ToLocalJniHandle (__this.ExtendedBundle);
		}
#pragma warning restore 0169

		IntPtr id_getExtendedBundle;
		public global::Android.OS.Bundle ExtendedBundle {
			get {
				// Zero means the method ID has not been looked up yet; the ID is then reused for
				// later reads on this instance.
				if (id_getExtendedBundle == IntPtr.Zero)
					id_getExtendedBundle = JNIEnv.GetMethodID (class_ref, "getExtendedBundle", "()Landroid/os/Bundle;");
				// The returned local reference is handed to the `Bundle` wrapper, which then owns
				// it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getExtendedBundle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtendedParamType;
#pragma warning disable 0169
		static Delegate GetGetExtendedParamTypeHandler ()
		{
			if (cb_getExtendedParamType == null)
				cb_getExtendedParamType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExtendedParamType);
			return cb_getExtendedParamType;
		}

		static int n_GetExtendedParamType (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Feature.Request.IAuthExtendedParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.IGalvorioIdAuthExtendedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The `int` crosses JNI unchanged, so no conversion is needed.
			return __this.ExtendedParamType;
		}
#pragma warning restore 0169

		IntPtr id_getExtendedParamType;
		public int ExtendedParamType {
			get {
				if (id_getExtendedParamType == IntPtr.Zero)
					id_getExtendedParamType = JNIEnv.GetMethodID (class_ref, "getExtendedParamType", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getExtendedParamType);
			}
		}

		static Delegate cb_getExtendedScopes;
#pragma warning disable 0169
		static Delegate GetGetExtendedScopesHandler ()
		{
			if (cb_getExtendedScopes == null)
				cb_getExtendedScopes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtendedScopes);
			return cb_getExtendedScopes;
		}

		static IntPtr n_GetExtendedScopes (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Support.Feature.Request.IAuthExtendedParams __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.IGalvorioIdAuthExtendedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list local reference for the caller.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (__this.ExtendedScopes);
		}
#pragma warning restore 0169

		IntPtr id_getExtendedScopes;
		public global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> ExtendedScopes {
			get {
				if (id_getExtendedScopes == IntPtr.Zero)
					id_getExtendedScopes = JNIEnv.GetMethodID (class_ref, "getExtendedScopes", "()Ljava/util/List;");
				// Wraps the returned `java.util.List` as an `IList<Scope>`, which takes over the
				// local reference.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExtendedScopes), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
