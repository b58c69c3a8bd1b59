/*
 * Wraps two Java classes for .NET code through JNI. GalvorioIdAuthParams is a parameter object: it
 * can be built from scope and permission collections, cloned, parsed from JSON, or read from
 * static Java fields. GalvorioIdAuthParamsHelper builds one through chained calls that end in
 * CreateParams. Every wrapper member follows one path: it turns managed arguments into JNI values,
 * calls a Java member found in the class's shared _members table by a "name.signature" key, and
 * wraps any returned local reference in a managed peer that takes ownership of it. Clone and
 * SetSignInParams also register static callbacks, so Java calls can reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Solreren.Request {

	/// <summary>
	/// Maps this managed type to the existing Java class of the given name. DoNotGenerateAcw means
	/// no separate Java callable wrapper is emitted for this type itself, because the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams", DoNotGenerateAcw=true)]
	public class GalvorioIdAuthParams : global::Galvorio.Torrelio.Support.Feature.Request.AbstractAuthParams, global::Java.Lang.ICloneable {
		/// <summary>
		/// Holds cached JNI lookups for this Java class. Every constructor, method and field below
		/// finds its Java member here by a "name.signature" string, so a mistyped or changed
		/// signature fails only at run time, when the lookup runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams", typeof (GalvorioIdAuthParams));

		/// <summary>
		/// Hides the base class's class_ref and returns the JNI class handle of this Java class
		/// instead of the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands this class's lookup table to the base-class invocation helpers, so calls on this
		/// instance resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports this Java class to the runtime. Together with ThresholdType, it is compared with
		/// the instance's actual type to decide whether a Java call is dispatched virtually or
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. A subclass instance differs from it, which
		/// is what makes the runtime choose non-virtual dispatch for base calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether the new wrapper takes over the passed reference or leaves it with the
		/// caller.
		/// </summary>
		protected GalvorioIdAuthParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParams']/constructor[1]"
		[Register (".ctor", "(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", "")]
		protected unsafe GalvorioIdAuthParams (System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0, System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side is constructing this object and has already created the managed
			// peer, Handle is set, and creating a second Java instance would orphan the first. So
			// the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Each list becomes a JNI local reference matching the Java ArrayList parameter. These
			// references belong to this constructor and are deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);

			try {
				// The argument array lives on the stack only for this call, so building it needs
				// no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
				// Creates the Java instance for GetType() rather than for this class, so a managed
				// subclass gets its own Java type. The handle is attached before
				// FinishCreateInstance runs the Java constructor, so any callback from that
				// constructor into a managed override finds an existing peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of the local reference returned by
				// StartCreateInstance, so it must not be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// The local references for the arguments are freed whether or not the Java
				// constructor throws. Without this, repeated calls would fill the limited JNI
				// local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed lists reachable until the Java call has returned, so their
				// Java counterparts cannot be collected while the constructor still uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParams']/constructor[2]"
		[Register (".ctor", "(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/lang/String;)V", "")]
		protected unsafe GalvorioIdAuthParams (System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0, System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard and the same start, attach, finish order as the two-list constructor;
			// this overload adds a string argument.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JavaList<Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);
			// NewString creates a new Java string as a local reference. Only that reference is
			// passed to Java, which is why p2 gets a DeleteLocalRef below but no KeepAlive.
			IntPtr native_p2 = JNIEnv.NewString (p2);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;Ljava/util/ArrayList;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Frees the Java string made from p2, along with the two list references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParams']/constructor[3]"
		[Register (".ctor", "(Ljava/util/Set;Ljava/util/Set;)V", "")]
		protected unsafe GalvorioIdAuthParams (System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0, System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Set-based overload. The managed collections are converted to Java sets to match the
			// Ljava/util/Set; parameters instead of ArrayList.
			if (Handle != IntPtr.Zero)
				return;

			// JavaSet conversion gives a local reference usable as a java.util.Set. Both
			// references are deleted in the finally block after the constructor runs.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaSet<Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
				// Same start, attach, finish sequence as the list constructors, keyed by the Set
				// signature. The key must match this overload's own signature, or the wrong Java
				// constructor, or none, is found.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;Ljava/util/Set;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;Ljava/util/Set;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParams']/constructor[4]"
		[Register (".ctor", "(Ljava/util/Set;Ljava/util/Set;Ljava/lang/String;)V", "")]
		protected unsafe GalvorioIdAuthParams (System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0, System.Collections.Generic.ICollection<global::Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Set-based overload with a trailing string. It combines the set conversion above with
			// the NewString and DeleteLocalRef handling of the string overload.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JavaSet<Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaSet<Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo>.ToLocalJniHandle (p1);
			// The Java string for p2 is deleted in the finally block with the two set references.
			IntPtr native_p2 = JNIEnv.NewString (p2);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;Ljava/util/Set;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;Ljava/util/Set;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to call n_Clone. It is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_clone;
		/// <summary>
		/// Named as the connector in Clone's Register attribute. The runtime calls it when it
		/// registers native methods for a managed subclass that overrides Clone.
		/// </summary>
		static Delegate GetCloneHandler ()
		{
			if (cb_clone is null)
				cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Entry point for Java calls to clone() on an instance backed by a managed subclass. It
		/// finds the managed peer without taking ownership, because the caller owns native__this.
		/// It then calls Clone virtually, so the override runs, and returns a new local reference
		/// to the result for Java to use.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParams']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;", "GetCloneHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams Clone ()
		{
			// Lookup key in "name.signature" form. It must match the Java method exactly,
			// including the covariant return type GalvorioIdAuthParams.
			const string __id = "clone.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;";
			// When called on a managed subclass, this invokes the Java clone non-virtually, so an
			// override that calls base.Clone reaches Java's implementation instead of looping back
			// through n_Clone. The result's local reference is owned by the returned wrapper. The
			// ! assumes the result is not null.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParams']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;", "")]
		public static unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams? FromJson (string? p0)
		{
			// The JSON text is passed as a new Java string, which is freed in the finally block
			// even if parsing throws on the Java side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static Java factory. The returned reference is wrapped with ownership,
				// and the nullable return type lets a null result pass straight through.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;", __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParams']/method[@name='fromJsonObject' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("fromJsonObject", "(Lorg/json/JSONObject;)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;", "")]
		public static unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams? FromJsonObject (global::Org.Json.JSONObject? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing handle of p0 without making a new reference, so there is
				// nothing to delete afterward; a null object becomes IntPtr.Zero. KeepAlive below
				// keeps p0 from being collected before the call returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJsonObject.(Lorg/json/JSONObject;)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;", __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParams']/method[@name='setSignInParams' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSignInParams", "(Ljava/lang/String;)V", "GetSetSignInParams_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSignInParams (string? p0)
		{
			// Virtual, and registered with a connector, so a managed subclass can override it and
			// Java calls to setSignInParams still reach that override.
			const string __id = "setSignInParams.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// As with Clone, a managed override that calls the base method is dispatched
				// non-virtually to the Java implementation, so the call does not come back through
				// n_SetSignInParams.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setSignInParams callback, built on first request by the
		/// connector below.
		/// </summary>
		static Delegate? cb_setSignInParams_Ljava_lang_String_;
		static Delegate GetSetSignInParams_Ljava_lang_String_Handler ()
		{
			if (cb_setSignInParams_Ljava_lang_String_ is null)
				cb_setSignInParams_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSignInParams_Ljava_lang_String_);
			return cb_setSignInParams_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed callback. The Java string argument is copied into a .NET string without
		/// taking ownership of its reference, then passed to the virtual SetSignInParams so a
		/// managed override handles it.
		/// </summary>
		static void n_SetSignInParams_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSignInParams (p0);
		}

		/// <summary>
		/// Reads the static Java field CREATOR, which Android uses to rebuild Parcelable instances
		/// from a Parcel. Every get does a fresh JNI field read and wraps the result as an
		/// IParcelableCreator; nothing is cached on the managed side.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the static Java field on every access and wraps whatever object it holds at that
		/// moment, or returns null if the field is null. Changes made to the returned object act on
		/// the Java object held in that field.
		/// </summary>
		[Register ("DEFAULT_AUTH_REQUEST_PARAM")]
		public static global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams? DefaultAuthRequestParam {
			get {
				const string __id = "DEFAULT_AUTH_REQUEST_PARAM.Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as DefaultAuthRequestParam, reading the static field named
		/// DEFAULT_AUTH_REQUEST_PARAM_GAME.
		/// </summary>
		[Register ("DEFAULT_AUTH_REQUEST_PARAM_GAME")]
		public static global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams? DefaultAuthRequestParamGame {
			get {
				const string __id = "DEFAULT_AUTH_REQUEST_PARAM_GAME.Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Builder for GalvorioIdAuthParams: each Set method adds a request item and returns a helper, so
	/// calls can be chained and ended with CreateParams.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper", DoNotGenerateAcw=true)]
	public sealed class GalvorioIdAuthParamsHelper : global::Galvorio.Torrelio.Support.Feature.Request.AbstractAuthParamsHelper {
		/// <summary>
		/// Lookup table for the Java helper class. Every helper call below resolves its member
		/// here, using the same "name.signature" keys as above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper", typeof (GalvorioIdAuthParamsHelper));

		/// <summary>
		/// Hides the base class's class_ref and returns this helper class's JNI handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class helpers resolve calls on this instance against the helper's own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return  _members; }
		}

		/// <summary>
		/// Used with ThresholdType in the runtime's virtual-or-not dispatch choice. Because the
		/// class is sealed, an instance's type always matches it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only code in this assembly or the runtime can wrap an existing Java helper
		/// object.
		/// </summary>
		internal GalvorioIdAuthParamsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/constructor[1]"
		[Register (".ctor", "()V", "")]
		public unsafe GalvorioIdAuthParamsHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object when the Java side has already attached this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor needs no argument array, so null is passed to both
			// creation steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/constructor[2]"
		[Register (".ctor", "(Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;)V", "")]
		public unsafe GalvorioIdAuthParamsHelper (global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer already exists; otherwise the Java helper is
			// constructed around an existing params object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing handle of p0, or IntPtr.Zero for null, with no new reference
				// to free. KeepAlive in the finally block holds p0 until construction ends.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='createParams' and count(parameter)=0]"
		[Register ("createParams", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams CreateParams ()
		{
			// Ends the chain and returns the built params object. InvokeAbstractObjectMethod
			// always makes a virtual Java call, which fits a sealed type with no managed override
			// to bypass. The ! assumes Java returns a non-null object.
			const string __id = "createParams.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParams;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParams> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setAccessToken' and count(parameter)=0]"
		[Register ("setAccessToken", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetAccessToken ()
		{
			// Calls the Java setter with no arguments and wraps the helper it returns. The return
			// type is nullable, so a chained call on the result needs a null check if the Java
			// side can return null.
			const string __id = "setAccessToken.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setAuthorizationCode' and count(parameter)=0]"
		[Register ("setAuthorizationCode", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetAuthorizationCode ()
		{
			// Same no-argument pattern as SetAccessToken; only the lookup key differs, and it must
			// match the Java name and return signature exactly.
			const string __id = "setAuthorizationCode.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setDialogAuth' and count(parameter)=0]"
		[Register ("setDialogAuth", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetDialogAuth ()
		{
			// Same no-argument chained pattern, keyed by setDialogAuth.
			const string __id = "setDialogAuth.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setEmail' and count(parameter)=0]"
		[Register ("setEmail", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetEmail ()
		{
			// Same no-argument chained pattern, keyed by setEmail.
			const string __id = "setEmail.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setId' and count(parameter)=0]"
		[Register ("setId", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetId ()
		{
			// Same no-argument chained pattern, keyed by setId.
			const string __id = "setId.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setIdToken' and count(parameter)=0]"
		[Register ("setIdToken", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetIdToken ()
		{
			// Same no-argument chained pattern, keyed by setIdToken.
			const string __id = "setIdToken.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setIncludeGranted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIncludeGranted", "(Z)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetIncludeGranted (bool p0)
		{
			// The only setter here that takes a value.
			const string __id = "setIncludeGranted.(Z)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is passed by value as a JNI boolean, so no reference is created and no
			// try/finally cleanup is needed.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setMobileNumber' and count(parameter)=0]"
		[Register ("setMobileNumber", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetMobileNumber ()
		{
			// Same no-argument chained pattern, keyed by setMobileNumber.
			const string __id = "setMobileNumber.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setProfile' and count(parameter)=0]"
		[Register ("setProfile", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetProfile ()
		{
			// Same no-argument chained pattern, keyed by setProfile.
			const string __id = "setProfile.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.support.api.entity.auth.Scope']]"
		[Register ("setScope", "(Lcom/galvorio/torrelio/support/api/entity/auth/Scope;)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		private unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper SetScope (global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope? p0)
		{
			// Private, so code outside this class cannot call it. Unlike the public setters, its
			// result is declared non-null and asserted with !.
			const string __id = "setScope.(Lcom/galvorio/torrelio/support/api/entity/auth/Scope;)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Scope's existing handle, or IntPtr.Zero for null. KeepAlive keeps the
				// Scope alive until Java returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setScopeList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.galvorio.torrelio.support.api.entity.auth.Scope&gt;']]"
		[Register ("setScopeList", "(Ljava/util/List;)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetScopeList (System.Collections.Generic.IList<global::Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>? p0)
		{
			const string __id = "setScopeList.(Ljava/util/List;)Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			// Converts the scope list into a local reference for the java.util.List parameter. It
			// is deleted in the finally block, and the managed list is kept alive until then.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Galvorio.Torrelio.Support.Api.Entity.Auth.Scope>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setShippingAddress' and count(parameter)=0]"
		[Register ("setShippingAddress", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetShippingAddress ()
		{
			// Same no-argument chained pattern, keyed by setShippingAddress.
			const string __id = "setShippingAddress.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/class[@name='GalvorioIdAuthParamsHelper']/method[@name='setUid' and count(parameter)=0]"
		[Register ("setUid", "()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;", "")]
		public unsafe global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper? SetUid ()
		{
			// Same no-argument chained pattern, keyed by setUid.
			const string __id = "setUid.()Lcom/galvorio/torrelio/support/solreren/request/GalvorioIdAuthParamsHelper;";
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Support.Solreren.Request.GalvorioIdAuthParamsHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
