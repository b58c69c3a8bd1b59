/*
 * Exposes the static helpers of the Java Utils class to .NET. These cover time and ID values, MD5
 * digests, byte pattern splitting and matching, GZip of a string, file reading, writing and
 * deleting, device details taken from an Android Context, and yes/no checks for sending and root.
 * Every member takes the same path. It marshals the arguments into a stack-allocated
 * JniArgumentValue array and calls the Java static method through _members.StaticMethods by its
 * "name.signature" id. It then converts the returned value and releases, in a finally block, any
 * local references it created. No member keeps managed state, so each property read is a fresh
 * Java call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Evletia.Crasheye.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']"
	[global::Android.Runtime.Register("com/evletia/crasheye/util/Utils", DoNotGenerateAcw=true)]
	public class Utils : global::Java.Lang.Object {

		/// <summary>
		/// Binds the Java class name to this type; every static call below resolves its method id
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/util/Utils", typeof (Utils));

		/// <summary>
		/// Raw handle of the Java class, for code that needs the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Utils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a handle is already set, the constructor returns without creating another Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object and hands its local reference to this peer, then runs the
			// Java no-argument constructor. The peer must hold the handle before that constructor
			// body runs.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		public static unsafe string MilisFromStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getMilisFromStart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMilisFromStart", "()Ljava/lang/String;", "")]
			get {
				// Each read calls getMilisFromStart again; the value is never stored on the .NET
				// side.
				const string __id = "getMilisFromStart.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string RandomSessionNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getRandomSessionNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRandomSessionNumber", "()Ljava/lang/String;", "")]
			get {
				// As with the other string properties, GetString converts the returned local
				// reference into a .NET string and releases it.
				const string __id = "getRandomSessionNumber.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string SendReportUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getSendReportUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSendReportUrl", "()Ljava/lang/String;", "")]
			get {
				// The URL string comes from the Java getter on every access; nothing in this class
				// holds or builds it.
				const string __id = "getSendReportUrl.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTime", "()Ljava/lang/String;", "")]
			get {
				// Time returns a string, while TimeForLong calls a separate Java method that
				// returns a long. Neither value is derived from the other here.
				const string __id = "getTime.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe long TimeForLong {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getTimeForLong' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeForLong", "()J", "")]
			get {
				const string __id = "getTimeForLong.()J";
				// InvokeInt64Method returns the jlong directly, so no reference needs releasing.
				long __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/field[@name='CONNECTION']"
		[global::Android.Runtime.Register ("CONNECTION")]
		protected const string Connection = (string) "connection";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/field[@name='STATE']"
		[global::Android.Runtime.Register ("STATE")]
		protected const string State = (string) "state";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='MD5' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("MD5", "([B)Ljava/lang/String;", "")]
		public static unsafe global::System.String MD5 (byte[] data)
		{
			// NewArray copies the managed bytes into a new Java byte array, held as a local
			// reference until the finally block.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				// One argument slot on the stack; it exists only for the length of this method, so
				// the call is made inside this scope.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				const string __id = "MD5.([B)Ljava/lang/String;";
				// Static call by name and JNI signature; the three MD5 overloads differ only in
				// that signature and in how the argument is marshalled.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and delete run only for a non-null array. CopyArray first writes any
				// changes made on the Java side back into data, then the local array is deleted.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the Java call and the copy-back are done.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='MD5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("MD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::System.String MD5 (global::System.String data)
		{
			// A .NET string needs no copy-back, so the finally block only deletes the local Java
			// string.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				const string __id = "MD5.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='MD5' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("MD5", "(Ljava/nio/ByteBuffer;)Ljava/lang/String;", "")]
		public static unsafe global::System.String MD5 (global::Java.Nio.ByteBuffer data)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the ByteBuffer's own existing handle, or Java null for a null argument.
				// No new local reference is made, so the finally block only keeps the buffer
				// alive.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				const string __id = "MD5.(Ljava/nio/ByteBuffer;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='allowedToSendData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("allowedToSendData", "()Z", "")]
		public static unsafe bool AllowedToSendData ()
		{
			const string __id = "allowedToSendData.()Z";
			// Takes no arguments, so null stands in for the argument array; the Java boolean comes
			// back directly.
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='byteSplit' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("byteSplit", "([B[B)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<byte[]> ByteSplit (byte[] pattern, byte[] input)
		{
			// Each array is copied into its own local Java array before the call; a null argument
			// is handled by the null checks in the finally block.
			IntPtr native_pattern = global::Android.Runtime.JNIEnv.NewArray (pattern);
			IntPtr native_input = global::Android.Runtime.JNIEnv.NewArray (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pattern);
				__args [1] = new JniArgumentValue (native_input);
				const string __id = "byteSplit.([B[B)Ljava/util/List;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java list is wrapped as an IList<byte[]>, and the wrapper takes
				// over the local reference.
				return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each array is copied back and deleted on its own, so a null pattern does not
				// stop the cleanup of input.
				if (pattern != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pattern, pattern);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pattern);
				}
				if (input != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_input, input);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				}
				GC.KeepAlive (pattern);
				GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='checkForRoot' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkForRoot", "()Z", "")]
		public static unsafe bool CheckForRoot ()
		{
			// The result comes straight from the Java checkForRoot; nothing is computed on the
			// .NET side.
			const string __id = "checkForRoot.()Z";
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='convertLoggingLevelToInt' and count(parameter)=1 and parameter[1][@type='com.evletia.crasheye.CrasheyeLogLevel']]"
		[global::Android.Runtime.Register ("convertLoggingLevelToInt", "(Lcom/evletia/crasheye/CrasheyeLogLevel;)I", "")]
		public static unsafe int ConvertLoggingLevelToInt (global::Com.Evletia.Crasheye.CrasheyeLogLevel level)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null level reaches Java as null; the mapping to an int happens entirely in the
				// Java method.
				__args [0] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				const string __id = "convertLoggingLevelToInt.(Lcom/evletia/crasheye/CrasheyeLogLevel;)I";
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (level);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='currentTimestrap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("currentTimestrap", "()J", "")]
		public static unsafe long CurrentTimestrap ()
		{
			const string __id = "currentTimestrap.()J";
			// Returns the jlong from currentTimestrap unchanged, with no conversion on the .NET
			// side.
			long __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='deleteFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("deleteFile", "(Ljava/io/File;)V", "")]
		public static unsafe void DeleteFile (global::Java.IO.File file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This overload takes a java.io.File peer. Its handle is passed directly and the
				// File is kept alive until the call returns.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				const string __id = "deleteFile.(Ljava/io/File;)V";
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='deleteFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deleteFile", "(Ljava/lang/String;)V", "")]
		public static unsafe void DeleteFile (string filePath)
		{
			// This overload takes a path string instead; the path becomes a local Java string that
			// is deleted after the call.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				const string __id = "deleteFile.(Ljava/lang/String;)V";
				// A void call, so nothing comes back; an exception thrown on the Java side
				// surfaces as an exception here, not as a return value.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getAbsolutePath' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getAbsolutePath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe global::System.String GetAbsolutePath (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as Java null; the Java method alone decides which path is
				// returned.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getAbsolutePath.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getCarrier' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getCarrier", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe global::System.String GetCarrier (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same Context-only pattern as GetAbsolutePath. GC.KeepAlive in the finally block
				// stops the Context peer from being collected while Java uses its handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getCarrier.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getChannelIdByConfig' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getChannelIdByConfig", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::System.String GetChannelIdByConfig (global::Android.Content.Context context, string appChannelId)
		{
			// Only the string argument needs a new local reference; the Context goes by its
			// existing handle. So the finally block deletes one reference and keeps the Context
			// alive.
			IntPtr native_appChannelId = global::Android.Runtime.JNIEnv.NewString (appChannelId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appChannelId);
				const string __id = "getChannelIdByConfig.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appChannelId);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getConnectionInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getConnectionInfo", "(Landroid/content/Context;)Ljava/util/HashMap;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> GetConnectionInfo (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getConnectionInfo.(Landroid/content/Context;)Ljava/util/HashMap;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned HashMap is wrapped as an IDictionary<string, string>, which takes
				// over the local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getGZipString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getGZipString", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] GetGZipString (string data)
		{
			// The string goes in as a local Java string, and the result comes back as a Java byte
			// array rather than a string.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				const string __id = "getGZipString.(Ljava/lang/String;)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray is told that the element type is byte, and it takes over the returned
				// array reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getParentFilePath' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getParentFilePath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe global::System.String GetParentFilePath (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getParentFilePath.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same Context-to-string path as the other Context getters: the returned Java
				// string is converted and its local reference released.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getScreenOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getScreenOrientation", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe global::System.String GetScreenOrientation (global::Android.Content.Context gContext)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gContext).Handle);
				const string __id = "getScreenOrientation.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Orientation is returned as text, not a number, because the JNI signature ends in
				// Ljava/lang/String;.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (gContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='getScreenSize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getScreenSize", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe global::System.String GetScreenSize (global::Android.Content.Context gContext)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gContext).Handle);
				const string __id = "getScreenSize.(Landroid/content/Context;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Screen size also comes back as a single string from Java; no parsing into
				// numbers happens here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (gContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='isGPSOn' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isGPSOn", "(Landroid/content/Context;)Lcom/evletia/crasheye/util/EnumStateStatus;", "")]
		public static unsafe global::Com.Evletia.Crasheye.Util.EnumStateStatus IsGPSOn (global::Android.Content.Context gContext)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gContext).Handle);
				const string __id = "isGPSOn.(Landroid/content/Context;)Lcom/evletia/crasheye/util/EnumStateStatus;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is wrapped as an EnumStateStatus peer instead of being
				// converted to a string or primitive.
				return global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Util.EnumStateStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (gContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='isMatch' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("isMatch", "([B[BI)Z", "")]
		public static unsafe bool IsMatch (byte[] pattern, byte[] input, int pos)
		{
			// As in ByteSplit, both arrays are copied to Java before the call, and each non-null
			// one is copied back and deleted afterwards.
			IntPtr native_pattern = global::Android.Runtime.JNIEnv.NewArray (pattern);
			IntPtr native_input = global::Android.Runtime.JNIEnv.NewArray (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_pattern);
				__args [1] = new JniArgumentValue (native_input);
				// pos passes through unchanged as a jint; no range check against input is made on
				// the .NET side.
				__args [2] = new JniArgumentValue (pos);
				const string __id = "isMatch.([B[BI)Z";
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				// The result is read inside try, so both Java arrays still exist during the call
				// and are copied back only after it.
				return __rm;
			} finally {
				if (pattern != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_pattern, pattern);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pattern);
				}
				if (input != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_input, input);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				}
				GC.KeepAlive (pattern);
				GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='isRunningService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isRunningService", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsRunningService (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "isRunningService.(Landroid/content/Context;)Z";
				// A null Context is sent as Java null, and the boolean result is returned
				// unchanged.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='randomUUID' and count(parameter)=0]"
		[global::Android.Runtime.Register ("randomUUID", "()Ljava/lang/String;", "")]
		public static unsafe string RandomUUID ()
		{
			const string __id = "randomUUID.()Ljava/lang/String;";
			// Each call goes to Java again; the returned string is not stored.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='readFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readFile", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ReadFile (string filePath)
		{
			// The path becomes a local Java string that is deleted in finally, and the file text
			// comes back as a Java string converted by GetString.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				const string __id = "readFile.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='readLogs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readLogs", "()Ljava/lang/String;", "")]
		public static unsafe global::System.String ReadLogs ()
		{
			const string __id = "readLogs.()Ljava/lang/String;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Takes no arguments; the Java string result is converted and its local reference
			// released.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='shouldSendPing' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("shouldSendPing", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool ShouldSendPing (global::Android.Content.Context ctx)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				const string __id = "shouldSendPing.(Landroid/content/Context;)Z";
				// Takes a Context like the other checks, and the Java boolean is returned as is.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (ctx);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='toByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ToByteArray (string filePath)
		{
			// The path goes in as a local Java string, and the bytes come back as a Java array
			// that GetArray converts to byte[].
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				const string __id = "toByteArray.(Ljava/lang/String;)[B";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='Utils']/method[@name='writeFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeFile", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void WriteFile (string filePath, string content)
		{
			// Both strings become local Java references before the call. Both are deleted in
			// finally, whether the void call returns or throws.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			IntPtr native_content = global::Android.Runtime.JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (native_content);
				const string __id = "writeFile.(Ljava/lang/String;Ljava/lang/String;)V";
				// Arguments are passed in the order filePath then content, matching the two-String
				// signature.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_content);
			}
		}
	}
}
