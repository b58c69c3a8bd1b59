/*
 * Managed peer of a Java enum whose constants name the conversion directions passed to the
 * converter. Each static property reads the matching Java static field by name and type signature.
 * GetObject then maps the returned local reference to a managed ConversionType. Value calls the
 * Java getValue method on an instance, while ValueOf and Values call the enum's own static lookup
 * methods. All member access goes through one static table bound to the Java class name.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace OpenCC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']"
	[global::Android.Runtime.Register ("com/renvavik/opencc/android/lib/ConversionType", DoNotGenerateAcw=true)]
	public sealed class ConversionType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='HK2S']"
		[Register ("HK2S")]
		public static global::OpenCC.ConversionType Hk2s {
			get {
				// The field key is the constant's name, a dot, then the field's JNI type; a name
				// that differs from the Java constant fails the lookup at run time.
				const string __id = "HK2S.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference returned by GetObjectValue; the !
				// reflects that a Java enum constant field is never null.
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='S2HK']"
		[Register ("S2HK")]
		public static global::OpenCC.ConversionType S2hk {
			get {
				// Only the field name in the key differs between these getters; the three steps
				// are otherwise identical.
				const string __id = "S2HK.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='S2T']"
		[Register ("S2T")]
		public static global::OpenCC.ConversionType S2t {
			get {
				const string __id = "S2T.Lcom/renvavik/opencc/android/lib/ConversionType;";
				// Every read makes a fresh JNI field access, so a caller that uses a constant
				// often can keep the returned object instead.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='S2TW']"
		[Register ("S2TW")]
		public static global::OpenCC.ConversionType S2tw {
			get {
				const string __id = "S2TW.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='S2TWP']"
		[Register ("S2TWP")]
		public static global::OpenCC.ConversionType S2twp {
			get {
				const string __id = "S2TWP.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='T2HK']"
		[Register ("T2HK")]
		public static global::OpenCC.ConversionType T2hk {
			get {
				const string __id = "T2HK.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='T2S']"
		[Register ("T2S")]
		public static global::OpenCC.ConversionType T2s {
			get {
				// Constant names here are upper case, matching the Java constants exactly, while
				// the C# property names use different casing.
				const string __id = "T2S.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='T2TW']"
		[Register ("T2TW")]
		public static global::OpenCC.ConversionType T2tw {
			get {
				const string __id = "T2TW.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='TW2S']"
		[Register ("TW2S")]
		public static global::OpenCC.ConversionType Tw2s {
			get {
				const string __id = "TW2S.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/field[@name='TW2SP']"
		[Register ("TW2SP")]
		public static global::OpenCC.ConversionType Tw2sp {
			get {
				// A constant added on the Java side is reachable from C# only once a getter with
				// the same three steps is added here.
				const string __id = "TW2SP.Lcom/renvavik/opencc/android/lib/ConversionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		internal static IntPtr class_ref {
			get {
				// JNI class handle of the enum class, from the shared member table.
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
		/// Activation constructor the runtime uses to wrap an existing Java enum object; there is
		/// no public constructor because Java enum instances can't be created from outside.
		/// </summary>
		internal ConversionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string? Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				// Dispatches on this object's Java class, so the Java method implementation for
				// this constant is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns null when the Java method returns null; GetString releases the local
				// reference either way.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/renvavik/opencc/android/lib/ConversionType;", "")]
		public static unsafe global::OpenCC.ConversionType? ValueOf (string? name)
		{
			// The name becomes a Java string local reference, deleted in the finally block even if
			// valueOf throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the exact constant name, for example "S2T", and
				// throws for an unknown or null name; that exception reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/renvavik/opencc/android/lib/ConversionType;", __args);
				// No ! here, so the nullable return type is passed through unchanged.
				return global::Java.Lang.Object.GetObject<global::OpenCC.ConversionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renvavik.opencc.android.lib']/class[@name='ConversionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/renvavik/opencc/android/lib/ConversionType;", "")]
		public static unsafe global::OpenCC.ConversionType?[]? Values ()
		{
			const string __id = "values.()[Lcom/renvavik/opencc/android/lib/ConversionType;";
			try {
				// Java's values() returns the constants in declaration order, and each call gets a
				// new array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed ConversionType array and, given
				// TransferLocalRef, releases the Java reference.
				return (global::OpenCC.ConversionType[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::OpenCC.ConversionType));
			} finally {
			}
		}

		/// <summary>
		/// Static member table shared by every property and method above; the Java class name must
		/// match the Java enum exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renvavik/opencc/android/lib/ConversionType", typeof (ConversionType));
	}
}
