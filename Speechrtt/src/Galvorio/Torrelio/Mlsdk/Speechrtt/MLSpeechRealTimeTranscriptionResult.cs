/*
 * Wraps a Java transcription-result object that carries text, start-time and end-time strings and
 * can be written to and rebuilt from an Android Parcel. The properties read and write the Java
 * fields through JNI on every access, so C# keeps no copy of their values. The static _members
 * table resolves each field, method and constructor by name and JNI signature. When Java calls
 * describeContents or writeToParcel on an object created from C#, the call enters through the
 * static n_ methods, which the runtime finds via the handler getters named in the Register
 * attributes. Constructors create the Java object only when no handle is set yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Speechrtt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionResult']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionResult", DoNotGenerateAcw=true)]
	public class MLSpeechRealTimeTranscriptionResult : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		// (field) final android.os.Parcelable$Creator CREATOR
		[global::Android.Runtime.Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator? Creator {
			get {
				// Reads the static CREATOR field on every get; TransferLocalRef hands the local
				// reference to the returned wrapper, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// (field) java.lang.String endTime
		[global::Android.Runtime.Register ("endTime")]
		public string? EndTime {
			get {
				// GetString turns the Java string into a managed one and, with TransferLocalRef,
				// frees the local reference; a null Java field yields null.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("endTime.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value gives a zero handle, so the Java field is set to null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The Java field holds its own reference to the string, so deleting the local
					// reference afterwards leaves the stored value intact.
					_members.InstanceFields.SetValue ("endTime.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// (field) java.lang.String startTime
		[global::Android.Runtime.Register ("startTime")]
		public string? StartTime {
			get {
				// Same read pattern as EndTime, against the startTime field.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("startTime.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("startTime.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// (field) java.lang.String text
		[global::Android.Runtime.Register ("text")]
		public string? Text {
			get {
				// Same read pattern as EndTime, against the text field.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("text.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("text.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by all instances and subclasses; it binds the JNI class name to this managed
		/// type, and every member lookup in the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionResult", typeof (MLSpeechRealTimeTranscriptionResult));

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle, taken from the same peer type that _members resolves.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:JniReferenceFieldsMustBeMarkedVolatileRule", Justification = "Instance must support multi-threaded access")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1010:JniAttributeMembersMustBePublicRule", Justification = "Part of the external API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this class's member table, so base machinery
			// resolves members against this Java class.
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:JniReferenceFieldsMustBeMarkedVolatileRule", Justification = "Instance must support multi-threaded access")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:JniReferenceFieldsMustBeMarkedVolatileRule", Justification = "Instance must support multi-threaded access")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected MLSpeechRealTimeTranscriptionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on first request and reuses it afterwards;
		/// _JniMarshal_PP_I matches the int-returning, argument-free JNI shape.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java-to-C# entry point: it finds the managed wrapper without taking ownership of
		/// native__this, then calls the virtual method, so a C# override runs.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Calls describeContents virtually on the Java side; for a managed subclass with an
			// override, Java routes back through n_DescribeContents.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Speechrtt.MLSpeechRealTimeTranscriptionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is wrapped without taking ownership, because Java still owns it during
			// the callback; the raw int flags are cast to the enum.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is passed as a zero handle, that is, a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionResult']/constructor[@name='MLSpeechRealTimeTranscriptionResult' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe MLSpeechRealTimeTranscriptionResult (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists (for example, during runtime
			// activation), so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() lets a managed subclass get its matching Java class. SetHandle must
				// run before FinishCreateInstance, which invokes the Java constructor with the
				// same arguments, so the wrapper is already bound to its handle when construction
				// happens.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionResult']/constructor[@name='MLSpeechRealTimeTranscriptionResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe MLSpeechRealTimeTranscriptionResult (string? p0, string? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The three strings go to the Java constructor in the order p0, p1, p2; null arguments
			// become null Java references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java constructor has finished using the strings, so their local references
				// are freed whether or not construction threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
