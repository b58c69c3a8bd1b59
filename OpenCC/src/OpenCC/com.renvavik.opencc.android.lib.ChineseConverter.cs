/*
 * Managed binding of a Java converter class whose two static methods are called over JNI. Each
 * call puts its arguments into a stack array of JNI values, invokes the Java static method by name
 * and signature through the shared member table, then releases or takes over the JNI references it
 * handled. Convert turns the text into a Java string and passes handles for the conversion type
 * and the Android context. It then reads the returned Java string back into a managed string. The
 * constructors and peer properties follow the same pattern as the other bound classes in this
 * namespace.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace OpenCC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ChineseConverter']"
	[global::Android.Runtime.Register ("com/renvavik/opencc/android/lib/ChineseConverter", DoNotGenerateAcw=true)]
	public class ChineseConverter : global::Java.Lang.Object {

		/// <summary>Convert the text from source language to target language</summary>
		/// <param name="text">The text to be converted</param>
		/// <param name="conversionType">The conversion type</param>
		/// <param name="context">The android context</param>
		/// <returns> the converted Chinese text</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ChineseConverter']/method[@name='convert' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renvavik.opencc.android.lib.ConversionType'] and parameter[3][@type='android.content.Context']]"
		[Register ("convert", "(Ljava/lang/String;Lcom/renvavik/opencc/android/lib/ConversionType;Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string Convert (string? text, global::OpenCC.ConversionType? conversionType, global::Android.Content.Context? context)
		{
			// Creates a JNI local reference to a Java copy of the text; the finally block deletes
			// it whatever the call does.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				// One slot per Java parameter, in signature order; the array lives on the stack
				// and is valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				// A null argument is sent as a zero handle, which the Java side receives as null.
				__args [1] = new JniArgumentValue ((conversionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conversionType).Handle);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The key is the method name, a dot, then the JNI signature; it must match the
				// Java method exactly or the method won't be found.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convert.(Ljava/lang/String;Lcom/renvavik/opencc/android/lib/ConversionType;Landroid/content/Context;)Ljava/lang/String;", __args);
				// GetString takes over the returned local reference and releases it after building
				// the managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				// Keeps the managed wrappers alive until the Java call has finished, so their
				// handles stay valid while Java uses them.
				GC.KeepAlive (conversionType);
				GC.KeepAlive (context);
			}
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base constructor is preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The base constructor is preserved.")]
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
		/// Wraps an existing Java object; it is protected so that subclasses can use the same
		/// wrapping path.
		/// </summary>
		protected ChineseConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ChineseConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during base construction means the Java object exists, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Ties every static call and handle property in this class to this exact Java class name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renvavik/opencc/android/lib/ChineseConverter", typeof (ChineseConverter));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ChineseConverter']/method[@name='clearDictDataFolder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("clearDictDataFolder", "(Landroid/content/Context;)V", "")]
		public static unsafe void ClearDictDataFolder (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as Convert with a single argument; nothing is returned, so only
				// the context needs keeping alive.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("clearDictDataFolder.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}
	}
}
