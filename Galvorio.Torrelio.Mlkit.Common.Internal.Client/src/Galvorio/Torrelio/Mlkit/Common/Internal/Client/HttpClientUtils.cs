/*
 * Lets C# code use a Java HTTP helper class through JNI. Calls from C# go out through the public
 * members: each one turns its arguments into JNI handles and calls the Java method or field
 * through the shared _members table. It then wraps the returned handle as a managed object. Calls
 * from Java come back through the cached n_ callbacks, which turn raw handles into managed values
 * and call the virtual C# method, so an override in a managed subclass runs. The Java object's
 * okHttpClient field is read and written live through the OkHttpClient property and is not cached
 * on the C# side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Java.Lang;
using System.Collections.Generic;
namespace Galvorio.Torrelio.Mlkit.Common.Internal.Client {
	[Register ("com/galvorio/torrelio/mlkit/common/internal/client/HttpClientUtils", DoNotGenerateAcw=true)]
	public class HttpClientUtils : Java.Lang.Object {
		/// <summary>
		/// Gives the same JNI class handle that ThresholdClass returns, taken from the per-class
		/// _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		protected HttpClientUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once on first request and then reused; the handler getter that fills it is named
		/// in the Register attribute on HttpPost, which is how the runtime finds it.
		/// </summary>
		static global::System.Delegate? cb_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetHttpPost_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_HttpPost_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_httpPost_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls httpPost on an object backed by a managed peer. Every incoming
		/// handle is read with DoNotTransfer, so Java keeps ownership of its own references.
		/// </summary>
		static IntPtr n_HttpPost_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			HttpClientUtils __this = global::Java.Lang.Object.GetObject<HttpClientUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map is exposed as an IDictionary of strings over the same handle.
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override of HttpPost is what answers Java
			// here.
			global::Square.OkHttp3.Response __ret = __this.HttpPost (p0!, p1!, p2!);
			// The Response goes back as a new local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_initHttpsClient_Landroid_content_Context_;
#pragma warning disable 0169
		static global::System.Delegate GetInitHttpsClient_Landroid_content_Context_Handler ()
		{
			if (cb_initHttpsClient_Landroid_content_Context_ == null)
				cb_initHttpsClient_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitHttpsClient_Landroid_content_Context_);
			return cb_initHttpsClient_Landroid_content_Context_;
		}

		/// <summary>
		/// Same pattern as the httpPost callback, but there is no return value to hand back.
		/// </summary>
		static void n_InitHttpsClient_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HttpClientUtils __this = global::Java.Lang.Object.GetObject<HttpClientUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitHttpsClient (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='HttpClientUtils']/constructor[@name='HttpClientUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HttpClientUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object already exists and this wrapper is being
			// attached to it, so no second Java instance must be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java counterpart. The
				// handle has to be set before FinishCreateInstance, because that call runs the
				// Java ()V constructor on this object.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='HttpClientUtils']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Galvorio.Torrelio.Mlkit.Common.Internal.Client.HttpClientUtils Instance {
			[Register ("getInstance", "()Lcom/galvorio/torrelio/mlkit/common/internal/client/HttpClientUtils;", "")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/torrelio/mlkit/common/internal/client/HttpClientUtils;";
			try {
				// The static Java getInstance result comes back as a local reference that the
				// wrapper takes over; GetObject may return an already existing wrapper for the
				// same Java object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Common.Internal.Client.HttpClientUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='HttpClientUtils']/method[@name='httpPost' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='java.lang.String']]"
		[Register ("httpPost", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Lokhttp3/Response;", "GetHttpPost_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Square.OkHttp3.Response HttpPost (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, string p2)
		{
			// The name-plus-signature key is how _members finds and caches the Java method ID.
			const string __id = "httpPost.(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Lokhttp3/Response;";
			// Each argument gets its own local reference, and the finally block frees all three
			// whether the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The Response arrives as a local reference, and its ownership passes to the
				// returned wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed dictionary reachable until the Java call has finished with the
				// map handle made from it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='HttpClientUtils']/method[@name='initHttpsClient' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initHttpsClient", "(Landroid/content/Context;)V", "GetInitHttpsClient_Landroid_content_Context_Handler")]
		public virtual unsafe void InitHttpsClient (global::Android.Content.Context p0)
		{
			const string __id = "initHttpsClient.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as a zero handle; otherwise the Context's existing Java
				// handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Stops the Context wrapper from being collected while Java is still using its
				// handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The single member table for this Java class; every method, field and class lookup in
		/// this type goes through it and reuses its cached IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/common/internal/client/HttpClientUtils", typeof (HttpClientUtils));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The runtime reads this, together with ThresholdClass and ThresholdType, to tell
			// whether an instance is exactly this type or a managed subclass when it dispatches
			// calls.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='HttpClientUtils']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "HttpClientUtils";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='HttpClientUtils']/field[@name='TIMEOUT_SECONDS']"
		[Register ("TIMEOUT_SECONDS")]
		public const int TimeoutSeconds = 20;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.internal.client']/class[@name='HttpClientUtils']/field[@name='okHttpClient']"
		[Register ("okHttpClient")]
		public Square.OkHttp3.OkHttpClient OkHttpClient {
			// Reads the Java field on every access, so a change made on the Java side shows up at
			// once.
			get {
				const string __id = "okHttpClient.Lokhttp3/OkHttpClient;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.OkHttpClient> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "okHttpClient.Lokhttp3/OkHttpClient;";

				// The local reference is needed only for the JNI SetValue call; once the field is
				// set it holds the object on the Java side, so the reference can be freed right
				// after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
