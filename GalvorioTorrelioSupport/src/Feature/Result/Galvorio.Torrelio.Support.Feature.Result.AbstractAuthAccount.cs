/*
 * Lets C# code use a Java account-result class through JNI. Each managed property or method
 * forwards to the Java method or field with the matching Java name. Each Java virtual method also
 * gets a static callback and a cached delegate, so Java can call back into a managed subclass that
 * overrides the member. Every call resolves its Java method or field through the one static
 * `_members` table, keyed by "name.signature" strings. Strings, sets, lists, URIs, JSON objects
 * and parcels become JNI references on the way into Java and managed wrappers on the way out, and
 * local references made for a call are released when it ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Feature.Result
{
	/// <summary>
	/// Binds this type to the Java class at this JNI path. DoNotGenerateAcw makes the build use
	/// that existing Java class instead of writing a Java wrapper class for this one. Implementing
	/// IParcelable lets instances travel inside Android parcels: WriteToParcel writes them and the
	/// Parcel constructor rebuilds them.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/feature/result/AbstractAuthAccount", DoNotGenerateAcw=true)]
	public abstract class AbstractAuthAccount : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Returns the raw JNI handle of the Java class from the shared `_members` table. The `new`
		/// modifier hides the base class_ref, so code in this type gets this Java class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the static member table for this Java class. Instance calls made on
		/// this object look up their method and field IDs in it, and every instance shares the same
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this Java class handle as the reference class when it resolves calls
		/// for this type. It is the same handle that class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that pairs with ThresholdClass. It comes from the `_members` table,
		/// which was built with typeof(AbstractAuthAccount).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The `transfer` argument says whether this
		/// wrapper takes over the given reference or keeps its own. The runtime calls this
		/// constructor when a Java instance of this class reaches managed code.
		/// </summary>
		protected AbstractAuthAccount (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java no-argument constructor, whose JNI signature "()V" means no parameters
		/// and a void result. The base call gets IntPtr.Zero, so the wrapper has no Java object
		/// until the steps below create one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AbstractAuthAccount ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the runtime already attached a Java instance while
			// building this object. That happens, for example, when Java constructed the object
			// and the managed peer is being activated. Returning early avoids creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passes GetType() rather than this class. For a managed subclass, the Java object is
			// then allocated as that subclass's Java type, so Java calls reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference and turns it into its kept
			// handle. This must happen before FinishCreateInstance, because that step needs `this`
			// to already hold the Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor that matches "()V" on the object allocated above. Until
			// this call returns, the Java object is allocated but not yet initialised.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Maps to the Java constructor that takes an android.os.Parcel, so subclasses can rebuild
		/// an account from parcel data. It uses the same three steps as the parameterless
		/// constructor, plus one argument slot.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe AbstractAuthAccount (global::Android.OS.Parcel p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound a Java instance to this wrapper,
			// the same as in the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Reserves one JNI argument slot on the stack. stackalloc needs the constructor's
				// unsafe context, and the slot disappears when the constructor returns.
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				// A null parcel reaches Java as a null reference (IntPtr.Zero) instead of failing
				// here. Otherwise the parcel's own JNI handle is passed, not a new reference.
				__a [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __a);
			} finally {
				// Keeps the managed parcel wrapper reachable until the Java constructor has
				// returned. Without it, the wrapper could be collected and its handle released
				// while Java is still reading from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getAccessToken. It is null until
		/// GetGetAccessTokenHandler first runs and then holds the same delegate for every later
		/// request.
		/// </summary>
		static Delegate cb_getAccessToken;
#pragma warning disable 0169
		/// <summary>
		/// The AccessToken getter's Register attribute names this method. The runtime calls it to
		/// get the native callback when a managed subclass overrides AccessToken. It wraps
		/// n_GetAccessToken once and returns the cached delegate from then on.
		/// </summary>
		static Delegate GetGetAccessTokenHandler ()
		{
			if (cb_getAccessToken == null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessToken);
			return cb_getAccessToken;
		}

		/// <summary>
		/// Java enters here when it calls getAccessToken on an object whose managed peer overrides
		/// the property. DoNotTransfer finds the managed wrapper without taking the caller's
		/// reference. NewString then turns the managed string into a new Java string reference,
		/// which is returned to Java.
		/// </summary>
		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccessToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. A managed subclass that overrides this property also receives Java's
		/// getAccessToken calls, through the handler named in the getter's Register attribute.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string AccessToken {
			// The first two arguments are the Java method name and its JNI signature.
			// "()Ljava/lang/String;" means no parameters and a java.lang.String result. The third
			// argument names the handler method above.
			[Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
			get {
				// Calls Java's getAccessToken virtually, so a Java override runs if there is one.
				// GetString copies the result into a managed string, and TransferLocalRef frees
				// the returned local reference afterwards. A null Java string comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAccessToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getAgeRange. GetGetAgeRangeHandler fills
		/// it on first use.
		/// </summary>
		static Delegate cb_getAgeRange;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getAgeRange callback once and reuses it. The runtime asks for it only when a
		/// managed subclass overrides AgeRange.
		/// </summary>
		static Delegate GetGetAgeRangeHandler ()
		{
			if (cb_getAgeRange == null)
				cb_getAgeRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgeRange);
			return cb_getAgeRange;
		}

		/// <summary>
		/// Reads AgeRange from the managed peer, which may be an override, and returns it to Java
		/// as a new Java string reference.
		/// </summary>
		static IntPtr n_GetAgeRange (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AgeRange);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback separately from the getter's. Java registers getAgeRange and
		/// setAgeRange as two separate methods, each with its own native entry.
		/// </summary>
		static Delegate cb_setAgeRange_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The AgeRange setter's Register attribute names this method. It wraps
		/// n_SetAgeRange_Ljava_lang_String_, whose shape takes the environment, the object and one
		/// string reference, and returns nothing.
		/// </summary>
		static Delegate GetSetAgeRange_Ljava_lang_String_Handler ()
		{
			if (cb_setAgeRange_Ljava_lang_String_ == null)
				cb_setAgeRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAgeRange_Ljava_lang_String_);
			return cb_setAgeRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when it calls setAgeRange on an object with a managed override. It maps
		/// both the object and the argument to managed values, then assigns through the AgeRange
		/// setter so the override runs.
		/// </summary>
		static void n_SetAgeRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string reference still belongs to the Java caller. DoNotTransfer means it is
			// only read here and never freed.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AgeRange = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write. The getter and the setter each carry their own Register attribute, so a
		/// managed subclass can override either one independently.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string AgeRange {
			[Register ("getAgeRange", "()Ljava/lang/String;", "GetGetAgeRangeHandler")]
			get {
				// Calls Java's getAgeRange with no arguments (null argument pointer) and converts
				// the string result. TransferLocalRef frees the returned local reference once the
				// string is copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAgeRange.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setAgeRange", "(Ljava/lang/String;)V", "GetSetAgeRange_Ljava_lang_String_Handler")]
			set {
				// Copies the managed string into a new Java string local reference. That reference
				// must be freed, which is why the call sits in try/finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Holds one argument slot for the string reference on the stack.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The id "setAgeRange.(Ljava/lang/String;)V" means one String parameter and a
					// void result. The call is virtual, so a Java override of setAgeRange runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAgeRange.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the local string reference even if the Java call throws. JNI local
					// references build up within a native frame until they are deleted, so they
					// are released one by one here.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getAuthorizationCode. It is filled lazily
		/// by the handler below.
		/// </summary>
		static Delegate cb_getAuthorizationCode;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getAuthorizationCode callback, creating it the first time a managed
		/// override needs registering.
		/// </summary>
		static Delegate GetGetAuthorizationCodeHandler ()
		{
			if (cb_getAuthorizationCode == null)
				cb_getAuthorizationCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorizationCode);
			return cb_getAuthorizationCode;
		}

		/// <summary>
		/// Returns the AuthorizationCode value of the managed peer to Java as a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetAuthorizationCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AuthorizationCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string. There is no setter here, so it can be changed only on the Java side or
		/// by a managed override of the getter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string AuthorizationCode {
			[Register ("getAuthorizationCode", "()Ljava/lang/String;", "GetGetAuthorizationCodeHandler")]
			get {
				// Uses the same string read path as AccessToken, with the id
				// "getAuthorizationCode.()Ljava/lang/String;".
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthorizationCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getAuthorizedScopes.
		/// </summary>
		static Delegate cb_getAuthorizedScopes;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getAuthorizedScopes callback once and hands back the cached copy afterwards.
		/// </summary>
		static Delegate GetGetAuthorizedScopesHandler ()
		{
			if (cb_getAuthorizedScopes == null)
				cb_getAuthorizedScopes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorizedScopes);
			return cb_getAuthorizedScopes;
		}

		/// <summary>
		/// JavaSet&lt;Scope&gt;.ToLocalJniHandle turns the managed collection from AuthorizedScopes
		/// into a Java Set local reference, which is returned to Java.
		/// </summary>
		static IntPtr n_GetAuthorizedScopes (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AuthorizedScopes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. It exposes the java.util.Set that getAuthorizedScopes returns, typed in C# as
		/// an ICollection of Scope.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> AuthorizedScopes {
			[Register ("getAuthorizedScopes", "()Ljava/util/Set;", "GetGetAuthorizedScopesHandler")]
			get {
				// The JNI return type is java.util.Set, so FromJniHandle wraps the returned
				// reference in a JavaSet. TransferLocalRef makes that wrapper take ownership of
				// the local reference.
				return Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthorizedScopes.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getAvatarUri.
		/// </summary>
		static Delegate cb_getAvatarUri;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getAvatarUri callback once, on the first registration request.
		/// </summary>
		static Delegate GetGetAvatarUriHandler ()
		{
			if (cb_getAvatarUri == null)
				cb_getAvatarUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatarUri);
			return cb_getAvatarUri;
		}

		/// <summary>
		/// JNIEnv.ToLocalJniHandle returns a new local reference to the Java object behind the
		/// managed Uri, for Java to receive as the return value.
		/// </summary>
		static IntPtr n_GetAvatarUri (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AvatarUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. Unlike most properties here, it returns a Java object, not a string, so the
		/// result is an Android.Net.Uri wrapper rather than a copied value.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe global::Android.Net.Uri AvatarUri {
			[Register ("getAvatarUri", "()Landroid/net/Uri;", "GetGetAvatarUriHandler")]
			get {
				// GetObject returns a managed Android.Net.Uri for the Java Uri that getAvatarUri
				// returns. TransferLocalRef hands the local reference over to it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvatarUri.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getAvatarUriString.
		/// </summary>
		static Delegate cb_getAvatarUriString;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getAvatarUriString callback the first time it is requested.
		/// </summary>
		static Delegate GetGetAvatarUriStringHandler ()
		{
			if (cb_getAvatarUriString == null)
				cb_getAvatarUriString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatarUriString);
			return cb_getAvatarUriString;
		}

		/// <summary>
		/// Returns the managed peer's AvatarUriString to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetAvatarUriString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AvatarUriString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback for Java calls to setAvatarUriString.
		/// </summary>
		static Delegate cb_setAvatarUriString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetAvatarUriString_Ljava_lang_String_ once and reuses the delegate afterwards.
		/// </summary>
		static Delegate GetSetAvatarUriString_Ljava_lang_String_Handler ()
		{
			if (cb_setAvatarUriString_Ljava_lang_String_ == null)
				cb_setAvatarUriString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAvatarUriString_Ljava_lang_String_);
			return cb_setAvatarUriString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here for setAvatarUriString. It maps the object and the string argument
		/// without taking ownership, then assigns through the possibly overridden managed setter.
		/// </summary>
		static void n_SetAvatarUriString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AvatarUriString = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string, mapped to the Java getAvatarUriString and setAvatarUriString methods.
		/// It is declared separately from the Uri-typed AvatarUri.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string AvatarUriString {
			[Register ("getAvatarUriString", "()Ljava/lang/String;", "GetGetAvatarUriStringHandler")]
			get {
				// Calls Java's getAvatarUriString and copies the result into a managed string,
				// freeing the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvatarUriString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setAvatarUriString", "(Ljava/lang/String;)V", "GetSetAvatarUriString_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string that is passed to setAvatarUriString. It is freed in the
				// finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The id "setAvatarUriString.(Ljava/lang/String;)V" resolves through
					// `_members` to the Java setter with one String parameter.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAvatarUriString.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the argument reference whether or not the Java setter threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getCarrierId, whose signature "()I"
		/// returns an int.
		/// </summary>
		static Delegate cb_getCarrierId;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate shape ends in int rather than IntPtr, because the Java method returns a
		/// primitive.
		/// </summary>
		static Delegate GetGetCarrierIdHandler ()
		{
			if (cb_getCarrierId == null)
				cb_getCarrierId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCarrierId);
			return cb_getCarrierId;
		}

		/// <summary>
		/// Returns the int directly to Java as a jint. A primitive needs no reference to be created
		/// or freed.
		/// </summary>
		static int n_GetCarrierId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CarrierId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for Java calls to setCarrierId.
		/// </summary>
		static Delegate cb_setCarrierId_I;
#pragma warning disable 0169
		/// <summary>
		/// Its Action shape takes the environment, the object and a plain int, matching the JNI
		/// signature "(I)V".
		/// </summary>
		static Delegate GetSetCarrierId_IHandler ()
		{
			if (cb_setCarrierId_I == null)
				cb_setCarrierId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCarrierId_I);
			return cb_setCarrierId_I;
		}

		/// <summary>
		/// The int argument arrives by value, so only native__this needs mapping to its managed
		/// wrapper before the managed setter runs.
		/// </summary>
		static void n_SetCarrierId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CarrierId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write 32-bit integer; "I" in the JNI signatures is a Java int, which has the same
		/// range as a C# int.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe int CarrierId {
			[Register ("getCarrierId", "()I", "GetGetCarrierIdHandler")]
			get {
				// InvokeVirtualInt32Method matches the "()I" return type of getCarrierId.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCarrierId.()I", this, null);
			}

			[Register ("setCarrierId", "(I)V", "GetSetCarrierId_IHandler")]
			set {
				// A primitive fits directly in a JniArgumentValue. No local reference is created,
				// so this setter has no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The id "setCarrierId.(I)V" means one int parameter and a void result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCarrierId.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getCountryCode.
		/// </summary>
		static Delegate cb_getCountryCode;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCountryCode callback once and reuses it.
		/// </summary>
		static Delegate GetGetCountryCodeHandler ()
		{
			if (cb_getCountryCode == null)
				cb_getCountryCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCountryCode);
			return cb_getCountryCode;
		}

		/// <summary>
		/// Returns CountryCode from the managed peer as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CountryCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string, mapped to Java's getCountryCode. It is separate from
		/// ServiceCountryCode, which reads getServiceCountryCode.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string CountryCode {
			[Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get {
				// Calls getCountryCode and copies its string result, freeing the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCountryCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getDisplayName.
		/// </summary>
		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getDisplayName callback on first request.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Returns the managed DisplayName to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string, mapped to Java's getDisplayName.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				// Copies the string that getDisplayName returns into managed memory and frees the
				// returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDisplayName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getEmail.
		/// </summary>
		static Delegate cb_getEmail;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getEmail callback once.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}

		/// <summary>
		/// Returns the managed Email value to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Email);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback for Java calls to setEmail.
		/// </summary>
		static Delegate cb_setEmail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetEmail_Ljava_lang_String_ once for native registration.
		/// </summary>
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here for setEmail. It maps the object and the string without owning them,
		/// then assigns through the managed setter.
		/// </summary>
		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Email = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string, mapped to Java's getEmail and setEmail.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				// Calls getEmail and copies the result; a null Java string becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEmail.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string for setEmail; the finally block frees it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Virtual call of setEmail with the one string argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEmail.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the argument reference even if setEmail throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getExpirationTimeSecs, whose signature
		/// "()J" returns a long.
		/// </summary>
		static Delegate cb_getExpirationTimeSecs;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate shape returns long, matching the Java return type.
		/// </summary>
		static Delegate GetGetExpirationTimeSecsHandler ()
		{
			if (cb_getExpirationTimeSecs == null)
				cb_getExpirationTimeSecs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExpirationTimeSecs);
			return cb_getExpirationTimeSecs;
		}

		/// <summary>
		/// A C# long and a JNI jlong are both 64 bits, so the value goes back to Java unchanged.
		/// </summary>
		static long n_GetExpirationTimeSecs (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpirationTimeSecs;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for Java calls to setExpirationTimeSecs.
		/// </summary>
		static Delegate cb_setExpirationTimeSecs_J;
#pragma warning disable 0169
		/// <summary>
		/// Its Action shape takes a long, matching the JNI signature "(J)V".
		/// </summary>
		static Delegate GetSetExpirationTimeSecs_JHandler ()
		{
			if (cb_setExpirationTimeSecs_J == null)
				cb_setExpirationTimeSecs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetExpirationTimeSecs_J);
			return cb_setExpirationTimeSecs_J;
		}

		/// <summary>
		/// Maps only the object; the long argument arrives by value and is assigned through the
		/// managed setter.
		/// </summary>
		static void n_SetExpirationTimeSecs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpirationTimeSecs = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write 64-bit value; "J" in JNI signatures is a Java long. Both sides share the
		/// range, so no narrowing happens in either direction.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe long ExpirationTimeSecs {
			[Register ("getExpirationTimeSecs", "()J", "GetGetExpirationTimeSecsHandler")]
			get {
				// InvokeVirtualInt64Method matches the J return type; an Int32 call would not
				// match the signature.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getExpirationTimeSecs.()J", this, null);
			}

			[Register ("setExpirationTimeSecs", "(J)V", "GetSetExpirationTimeSecs_JHandler")]
			set {
				// The long goes straight into the argument slot, with no local reference to clean
				// up.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The id "setExpirationTimeSecs.(J)V" means one long parameter and a void result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpirationTimeSecs.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getExtensionScopes.
		/// </summary>
		static Delegate cb_getExtensionScopes;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getExtensionScopes callback once.
		/// </summary>
		static Delegate GetGetExtensionScopesHandler ()
		{
			if (cb_getExtensionScopes == null)
				cb_getExtensionScopes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensionScopes);
			return cb_getExtensionScopes;
		}

		/// <summary>
		/// Converts the managed ExtensionScopes collection into a Java Set local reference, which
		/// is returned to Java.
		/// </summary>
		static IntPtr n_GetExtensionScopes (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtensionScopes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback for Java calls to setExtensionScopes.
		/// </summary>
		static Delegate cb_setExtensionScopes_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Its shape takes the environment, the object and one java.util.Set reference.
		/// </summary>
		static Delegate GetSetExtensionScopes_Ljava_util_Set_Handler ()
		{
			if (cb_setExtensionScopes_Ljava_util_Set_ == null)
				cb_setExtensionScopes_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtensionScopes_Ljava_util_Set_);
			return cb_setExtensionScopes_Ljava_util_Set_;
		}

		/// <summary>
		/// Java enters here for setExtensionScopes with a managed override in place.
		/// </summary>
		static void n_SetExtensionScopes_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Set as an ICollection of Scope without taking the caller's
			// reference, so the managed setter receives a JavaSet over that set.
			global::System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> p0 = Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExtensionScopes = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write set of Scope. Unlike AuthorizedScopes and RequestedScopes, it also has a
		/// setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> ExtensionScopes {
			[Register ("getExtensionScopes", "()Ljava/util/Set;", "GetGetExtensionScopesHandler")]
			get {
				// Wraps the Set that getExtensionScopes returns and takes ownership of its local
				// reference.
				return Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtensionScopes.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setExtensionScopes", "(Ljava/util/Set;)V", "GetSetExtensionScopes_Ljava_util_Set_Handler")]
			set {
				// Converts the managed collection into a Java Set local reference for the call.
				IntPtr native_value = Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The id "setExtensionScopes.(Ljava/util/Set;)V" means one Set parameter and a
					// void result.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExtensionScopes.(Ljava/util/Set;)V", this, __args);
				} finally {
					// Frees the Set reference whether or not the Java call threw.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed collection reachable until the Java call has returned.
					// Nothing behind the passed reference can then be collected while Java is
					// still using it.
					System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getFamilyName.
		/// </summary>
		static Delegate cb_getFamilyName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getFamilyName callback once.
		/// </summary>
		static Delegate GetGetFamilyNameHandler ()
		{
			if (cb_getFamilyName == null)
				cb_getFamilyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFamilyName);
			return cb_getFamilyName;
		}

		/// <summary>
		/// Returns the managed FamilyName to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetFamilyName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FamilyName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback for Java calls to setFamilyName.
		/// </summary>
		static Delegate cb_setFamilyName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetFamilyName_Ljava_lang_String_ once.
		/// </summary>
		static Delegate GetSetFamilyName_Ljava_lang_String_Handler ()
		{
			if (cb_setFamilyName_Ljava_lang_String_ == null)
				cb_setFamilyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFamilyName_Ljava_lang_String_);
			return cb_setFamilyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here for setFamilyName. It converts the string without owning it and assigns
		/// through the managed setter.
		/// </summary>
		static void n_SetFamilyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FamilyName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string, mapped to Java's getFamilyName and setFamilyName.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string FamilyName {
			[Register ("getFamilyName", "()Ljava/lang/String;", "GetGetFamilyNameHandler")]
			get {
				// Copies the getFamilyName result and frees the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFamilyName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setFamilyName", "(Ljava/lang/String;)V", "GetSetFamilyName_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string passed to setFamilyName.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFamilyName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees that argument reference after the call, even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getGender, which returns an int.
		/// </summary>
		static Delegate cb_getGender;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getGender callback once.
		/// </summary>
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGender);
			return cb_getGender;
		}

		/// <summary>
		/// Returns the managed int straight to Java.
		/// </summary>
		static int n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Gender;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int, passed through as Java returns it with no translation here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe int Gender {
			[Register ("getGender", "()I", "GetGetGenderHandler")]
			get {
				// Virtual call of "getGender.()I".
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getGender.()I", this, null);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getGivenName.
		/// </summary>
		static Delegate cb_getGivenName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getGivenName callback once.
		/// </summary>
		static Delegate GetGetGivenNameHandler ()
		{
			if (cb_getGivenName == null)
				cb_getGivenName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGivenName);
			return cb_getGivenName;
		}

		/// <summary>
		/// Returns the managed GivenName to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetGivenName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GivenName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback for Java calls to setGivenName.
		/// </summary>
		static Delegate cb_setGivenName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetGivenName_Ljava_lang_String_ once.
		/// </summary>
		static Delegate GetSetGivenName_Ljava_lang_String_Handler ()
		{
			if (cb_setGivenName_Ljava_lang_String_ == null)
				cb_setGivenName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGivenName_Ljava_lang_String_);
			return cb_setGivenName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here for setGivenName and assigns through the managed setter.
		/// </summary>
		static void n_SetGivenName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GivenName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string, mapped to Java's getGivenName and setGivenName.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string GivenName {
			[Register ("getGivenName", "()Ljava/lang/String;", "GetGetGivenNameHandler")]
			get {
				// Copies the getGivenName result into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGivenName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setGivenName", "(Ljava/lang/String;)V", "GetSetGivenName_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string passed to setGivenName.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGivenName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the argument reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getHomeZone, which returns an int.
		/// </summary>
		static Delegate cb_getHomeZone;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getHomeZone callback once.
		/// </summary>
		static Delegate GetGetHomeZoneHandler ()
		{
			if (cb_getHomeZone == null)
				cb_getHomeZone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHomeZone);
			return cb_getHomeZone;
		}

		/// <summary>
		/// Returns the managed int directly as a jint.
		/// </summary>
		static int n_GetHomeZone (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HomeZone;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for Java calls to setHomeZone.
		/// </summary>
		static Delegate cb_setHomeZone_I;
#pragma warning disable 0169
		/// <summary>
		/// Its Action shape takes a plain int, matching "(I)V".
		/// </summary>
		static Delegate GetSetHomeZone_IHandler ()
		{
			if (cb_setHomeZone_I == null)
				cb_setHomeZone_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHomeZone_I);
			return cb_setHomeZone_I;
		}

		/// <summary>
		/// Maps only the object; the int arrives by value.
		/// </summary>
		static void n_SetHomeZone_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HomeZone = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write 32-bit integer, mapped to Java's getHomeZone and setHomeZone.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe int HomeZone {
			[Register ("getHomeZone", "()I", "GetGetHomeZoneHandler")]
			get {
				// Virtual call of "getHomeZone.()I".
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getHomeZone.()I", this, null);
			}

			[Register ("setHomeZone", "(I)V", "GetSetHomeZone_IHandler")]
			set {
				// Primitive argument, so no reference needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The id "setHomeZone.(I)V" means one int parameter and a void result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHomeZone.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getIdToken.
		/// </summary>
		static Delegate cb_getIdToken;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getIdToken callback once.
		/// </summary>
		static Delegate GetGetIdTokenHandler ()
		{
			if (cb_getIdToken == null)
				cb_getIdToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdToken);
			return cb_getIdToken;
		}

		/// <summary>
		/// Returns the managed IdToken to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetIdToken (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IdToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback for Java calls to setIdToken.
		/// </summary>
		static Delegate cb_setIdToken_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetIdToken_Ljava_lang_String_ once.
		/// </summary>
		static Delegate GetSetIdToken_Ljava_lang_String_Handler ()
		{
			if (cb_setIdToken_Ljava_lang_String_ == null)
				cb_setIdToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIdToken_Ljava_lang_String_);
			return cb_setIdToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here for setIdToken and assigns through the managed setter.
		/// </summary>
		static void n_SetIdToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IdToken = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string, mapped to Java's getIdToken and setIdToken.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string IdToken {
			[Register ("getIdToken", "()Ljava/lang/String;", "GetGetIdTokenHandler")]
			get {
				// Copies the getIdToken result and frees the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIdToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setIdToken", "(Ljava/lang/String;)V", "GetSetIdToken_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string passed to setIdToken.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIdToken.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the argument reference after the call, even if it throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to isExpired.
		/// </summary>
		static Delegate cb_isExpired;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate shape returns bool, matching the Java boolean result.
		/// </summary>
		static Delegate GetIsExpiredHandler ()
		{
			if (cb_isExpired == null)
				cb_isExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpired);
			return cb_isExpired;
		}

		static bool n_IsExpired (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed bool to Java as a jboolean.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsExpired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean, mapped to Java's isExpired ("()Z": no parameters, boolean result).
		/// The value is computed on the Java side unless a managed subclass overrides it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Getter/Setter.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe bool IsExpired {
			[Register ("isExpired", "()Z", "GetIsExpiredHandler")]
			get {
				// InvokeVirtualBooleanMethod matches the Z return type.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isExpired.()Z", this, null);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getOpenId.
		/// </summary>
		static Delegate cb_getOpenId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getOpenId callback once.
		/// </summary>
		static Delegate GetGetOpenIdHandler ()
		{
			if (cb_getOpenId == null)
				cb_getOpenId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpenId);
			return cb_getOpenId;
		}

		/// <summary>
		/// Returns the managed OpenId to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetOpenId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string, mapped to Java's getOpenId.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string OpenId {
			[Register ("getOpenId", "()Ljava/lang/String;", "GetGetOpenIdHandler")]
			get {
				// Copies the getOpenId result and frees the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOpenId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getRequestedScopes.
		/// </summary>
		static Delegate cb_getRequestedScopes;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getRequestedScopes callback once.
		/// </summary>
		static Delegate GetGetRequestedScopesHandler ()
		{
			if (cb_getRequestedScopes == null)
				cb_getRequestedScopes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestedScopes);
			return cb_getRequestedScopes;
		}

		/// <summary>
		/// Converts the managed RequestedScopes collection into a Java Set local reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetRequestedScopes (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestedScopes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only set of Scope, mapped to Java's getRequestedScopes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> RequestedScopes {
			[Register ("getRequestedScopes", "()Ljava/util/Set;", "GetGetRequestedScopesHandler")]
			get {
				// Wraps the returned Java Set and takes ownership of its local reference.
				return Android.Runtime.JavaSet<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRequestedScopes.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getServiceCountryCode.
		/// </summary>
		static Delegate cb_getServiceCountryCode;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getServiceCountryCode callback once.
		/// </summary>
		static Delegate GetGetServiceCountryCodeHandler ()
		{
			if (cb_getServiceCountryCode == null)
				cb_getServiceCountryCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceCountryCode);
			return cb_getServiceCountryCode;
		}

		/// <summary>
		/// Returns the managed ServiceCountryCode to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetServiceCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ServiceCountryCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string, mapped to Java's getServiceCountryCode.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string ServiceCountryCode {
			[Register ("getServiceCountryCode", "()Ljava/lang/String;", "GetGetServiceCountryCodeHandler")]
			get {
				// Copies the getServiceCountryCode result into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getServiceCountryCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getStatus, which returns an int.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getStatus callback once.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Returns the managed Status directly as a jint.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Status;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int, mapped to Java's getStatus and passed through unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe int Status {
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				// Virtual call of "getStatus.()I".
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getStatus.()I", this, null);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getUid.
		/// </summary>
		static Delegate cb_getUid;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getUid callback once.
		/// </summary>
		static Delegate GetGetUidHandler ()
		{
			if (cb_getUid == null)
				cb_getUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUid);
			return cb_getUid;
		}

		/// <summary>
		/// Returns the managed Uid to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Uid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string, mapped to Java's getUid.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string Uid {
			[Register ("getUid", "()Ljava/lang/String;", "GetGetUidHandler")]
			get {
				// Copies the getUid result and frees the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to getUnionId.
		/// </summary>
		static Delegate cb_getUnionId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getUnionId callback once.
		/// </summary>
		static Delegate GetGetUnionIdHandler ()
		{
			if (cb_getUnionId == null)
				cb_getUnionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnionId);
			return cb_getUnionId;
		}

		/// <summary>
		/// Returns the managed UnionId to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetUnionId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string, mapped to Java's getUnionId.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Accessor is bound to an instance method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		public virtual unsafe string UnionId {
			[Register ("getUnionId", "()Ljava/lang/String;", "GetGetUnionIdHandler")]
			get {
				// Copies the getUnionId result into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUnionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to describeContents.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the describeContents callback once.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Calls the managed DescribeContents, which may be an override, and returns its int to
		/// Java.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Part of IParcelable. It forwards to the Java describeContents and returns that int
		/// unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to jsonPutOpt.
		/// </summary>
		static Delegate cb_jsonPutOpt_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Its Func shape takes one JSONObject reference and returns one.
		/// </summary>
		static Delegate GetJsonPutOpt_Lorg_json_JSONObject_Handler ()
		{
			if (cb_jsonPutOpt_Lorg_json_JSONObject_ == null)
				cb_jsonPutOpt_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_JsonPutOpt_Lorg_json_JSONObject_);
			return cb_jsonPutOpt_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java enters here for jsonPutOpt with a managed override in place.
		/// </summary>
		static IntPtr n_JsonPutOpt_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the JSONObject argument without taking the caller's reference.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to whatever JSONObject the managed method produced.
			return JNIEnv.ToLocalJniHandle (__this.JsonPutOpt (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only this class and its subclasses call it. It passes a JSONObject to
		/// Java's jsonPutOpt and wraps the JSONObject that Java returns. Whether that is the same
		/// object as the argument depends on the Java implementation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("jsonPutOpt", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "GetJsonPutOpt_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe global::Org.Json.JSONObject JsonPutOpt (global::Org.Json.JSONObject p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The id's signature "(Lorg/json/JSONObject;)Lorg/json/JSONObject;" means one
				// JSONObject in and one out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("jsonPutOpt.(Lorg/json/JSONObject;)Lorg/json/JSONObject;", this, __args);
				// Wraps the returned JSONObject and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrapper alive until Java has finished with it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to jsonPutScopes.
		/// </summary>
		static Delegate cb_jsonPutScopes_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the jsonPutScopes callback once.
		/// </summary>
		static Delegate GetJsonPutScopes_Lorg_json_JSONObject_Handler ()
		{
			if (cb_jsonPutScopes_Lorg_json_JSONObject_ == null)
				cb_jsonPutScopes_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_JsonPutScopes_Lorg_json_JSONObject_);
			return cb_jsonPutScopes_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java enters here for jsonPutScopes with a managed override in place.
		/// </summary>
		static IntPtr n_JsonPutScopes_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the managed method's result.
			return JNIEnv.ToLocalJniHandle (__this.JsonPutScopes (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected. It has the same shape as JsonPutOpt, one JSONObject in and one out, but
		/// forwards to Java's jsonPutScopes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("jsonPutScopes", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "GetJsonPutScopes_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe global::Org.Json.JSONObject JsonPutScopes (global::Org.Json.JSONObject p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null reference; otherwise the object's own handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("jsonPutScopes.(Lorg/json/JSONObject;)Lorg/json/JSONObject;", this, __args);
				// Wraps the returned JSONObject and takes its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument reachable through the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to parserJson.
		/// </summary>
		static Delegate cb_parserJson_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Its Action shape takes one JSONObject and returns nothing.
		/// </summary>
		static Delegate GetParserJson_Lorg_json_JSONObject_Handler ()
		{
			if (cb_parserJson_Lorg_json_JSONObject_ == null)
				cb_parserJson_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ParserJson_Lorg_json_JSONObject_);
			return cb_parserJson_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java enters here for parserJson when a managed subclass overrides ParserJson.
		/// </summary>
		static void n_ParserJson_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed ParserJson, which may be an override, with the wrapped JSONObject.
			__this.ParserJson (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected. It passes a JSONObject to Java's parserJson and returns nothing, so any
		/// effect appears only in the object's state.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("parserJson", "(Lorg/json/JSONObject;)V", "GetParserJson_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe void ParserJson (global::Org.Json.JSONObject p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call, so a Java override of parserJson runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("parserJson.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSONObject wrapper alive until the call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to readFromParcel.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the readFromParcel callback once.
		/// </summary>
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Java enters here for readFromParcel with a managed override in place.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Parcel without owning its reference.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public. It passes a Parcel to Java's readFromParcel.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public unsafe virtual void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to requestExtraScopes.
		/// </summary>
		static Delegate cb_requestExtraScopes_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Its Func shape takes one java.util.List reference and returns an object reference.
		/// </summary>
		static Delegate GetRequestExtraScopes_Ljava_util_List_Handler ()
		{
			if (cb_requestExtraScopes_Ljava_util_List_ == null)
				cb_requestExtraScopes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestExtraScopes_Ljava_util_List_);
			return cb_requestExtraScopes_Ljava_util_List_;
		}

		/// <summary>
		/// Java enters here for requestExtraScopes with a managed override in place.
		/// </summary>
		static IntPtr n_RequestExtraScopes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java List as an IList of Scope without taking the caller's
			// reference.
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> p0 = Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the AbstractAuthAccount that the managed method
			// produced.
			return JNIEnv.ToLocalJniHandle (__this.RequestExtraScopes (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a list of Scope to Java's requestExtraScopes and wraps the AbstractAuthAccount it
		/// returns. That may or may not be this same object, depending on the Java implementation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("requestExtraScopes", "(Ljava/util/List;)Lcom/galvorio/torrelio/support/feature/result/AbstractAuthAccount;", "GetRequestExtraScopes_Ljava_util_List_Handler")]
		public unsafe virtual global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount RequestExtraScopes (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope> p0)
		{
			// Converts the managed list to a Java List local reference before the try block, so
			// the finally block frees exactly this reference.
			var native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The return type in the signature is this Java class, so the result is an
				// AbstractAuthAccount reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("requestExtraScopes.(Ljava/util/List;)Lcom/galvorio/torrelio/support/feature/result/AbstractAuthAccount;", this, __args);
				// Wraps the returned object as an AbstractAuthAccount and takes ownership of its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the List reference created for the call.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list reachable until Java has finished with the passed
				// reference.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to toJson.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Creates the toJson callback once.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Returns the managed ToJson string to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToJson ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the string from Java's toJson, or null when Java returns null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public unsafe virtual string ToJson ()
		{
			// Copies the toJson result and frees the returned local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to toJsonObject.
		/// </summary>
		static Delegate cb_toJsonObject;
#pragma warning disable 0169
		/// <summary>
		/// Creates the toJsonObject callback once.
		/// </summary>
		static Delegate GetToJsonObjectHandler ()
		{
			if (cb_toJsonObject == null)
				cb_toJsonObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonObject);
			return cb_toJsonObject;
		}

		/// <summary>
		/// Returns a new local reference to the JSONObject from the managed ToJsonObject.
		/// </summary>
		static IntPtr n_ToJsonObject (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToJsonObject ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the JSONObject built by Java's toJsonObject as a managed Org.Json.JSONObject
		/// wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("toJsonObject", "()Lorg/json/JSONObject;", "GetToJsonObjectHandler")]
		public unsafe virtual global::Org.Json.JSONObject ToJsonObject ()
		{
			// Wraps the result and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJsonObject.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to writeToParcel.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Its Action shape takes a Parcel reference and an int of flags.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java enters here for writeToParcel with a managed override in place.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Support.Feature.Result.AbstractAuthAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Casts the int flags back to ParcelableWriteFlags. The cast keeps any bit, including
			// bits with no named enum member.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Part of IParcelable. It writes this account into the parcel through Java's
		/// writeToParcel. The Parcel constructor and ReadFromParcel are the matching read side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				// Two argument slots: the parcel handle and the flags.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The enum is cast to its int value because the Java signature
				// "(Landroid/os/Parcel;I)V" takes an int. For example, ParcelableWriteFlags.None
				// is passed as 0.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the Java write has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Protected, direct access to the Java field grantedScopes, a java.util.Set. It reads and
		/// writes the field itself without calling any Java method. It is typed as a non-generic
		/// ICollection because it uses the untyped JavaSet.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("grantedScopes")]
		protected global::System.Collections.ICollection GrantedScopes {
			get {
				// GetObjectValue reads the field by its "name.descriptor" id and returns a local
				// reference, which FromJniHandle takes over.
				return Android.Runtime.JavaSet.FromJniHandle (_members.InstanceFields.GetObjectValue ("grantedScopes.Ljava/util/Set;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed collection into a Java Set local reference.
				IntPtr native_value = Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					// Stores the reference in the field. The field then holds the object itself,
					// so deleting the local reference afterwards does not clear it.
					_members.InstanceFields.SetValue ("grantedScopes.Ljava/util/Set;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary local reference whether or not the store succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Protected, direct access to the Java String field photoUriString, bypassing any Java
		/// getter or setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("photoUriString")]
		protected string PhotoUriString {
			get {
				// Reads the field's string reference and copies it, freeing the local reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("photoUriString.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Field id in "name.descriptor" form; the getter uses the same text.
				const string __id = "photoUriString.Ljava/lang/String;";
				// Creates the Java string to be stored in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference once the field holds the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Protected, direct access to the Java String field serverAuthCode, bypassing any Java
		/// getter or setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1008:Avoid 'this' references to static fields", Justification = "Instance fields shouldn't be confused with static fields.")]
		[Register ("serverAuthCode")]
		protected string ServerAuthCode {
			get {
				// Reads the field's string reference and copies it, freeing the local reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("serverAuthCode.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Field id in "name.descriptor" form, matching the getter.
				const string __id = "serverAuthCode.Ljava/lang/String;";
				// Creates the Java string to be stored in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference after the field stores it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The one member table for this type, created once when the type is initialised. Every
		/// method, field and class-handle lookup above goes through it. The JNI path must match the
		/// class's Register attribute and the type argument must be this class, or lookups resolve
		/// against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/feature/result/AbstractAuthAccount", typeof (AbstractAuthAccount));
	}
}
