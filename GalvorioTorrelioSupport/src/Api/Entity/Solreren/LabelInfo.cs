/*
 * Binds a Java parcelable label record that carries a string name and an integer type, so managed
 * code can read and write those fields, compare two labels and write one into a Parcel. Each
 * property and method forwards over JNI to the Java member of the same name. Each n_ callback does
 * the reverse for managed subclasses that override it, first turning raw JNI handles into managed
 * objects. Because the class implements IParcelable, instances can travel in an Intent or Bundle,
 * and Android rebuilds them through the static CREATOR field that Creator reads.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Solreren
{
	[Register ("com/galvorio/torrelio/support/api/entity/solreren/LabelInfo", DoNotGenerateAcw = true)]
	public class LabelInfo : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// Peer members keyed by the Java class name; also used to read the static CREATOR field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/api/entity/solreren/LabelInfo", typeof (LabelInfo));

		/// <summary>
		/// Callback delegates, created on the first request for each handler and reused afterwards.
		/// </summary>
		static Delegate cb_getLabelName;
		static Delegate cb_setLabelName_Ljava_lang_String_;
		static Delegate cb_getLabelType;
		static Delegate cb_setLabelType_I;
		static Delegate cb_describeContents;
		static Delegate cb_isEquals_Lcom_galvorio_torrelio_support_api_entity_solreren_LabelInfo_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		[Register ("CREATOR")]
		public static IParcelableCreator Creator {
			get {
				var result = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return Java.Lang.Object.GetObject<IParcelableCreator> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LabelInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java LabelInfo through its no-argument constructor, unless the handle was
		/// already set during activation from Java.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LabelInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Protected so subclasses can build the Java object through the Java constructor that
		/// takes a Parcel; a null parcel is passed as Java null.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe LabelInfo (Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, args);
			} finally {
				// Keeps the managed Parcel wrapper alive until the Java constructor returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetLabelNameHandler ()
		{
			if (cb_getLabelName == null)
				cb_getLabelName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLabelName));
			return cb_getLabelName;
		}

		static IntPtr n_GetLabelName (IntPtr jnienv, IntPtr native__this)
		{
			var label = Java.Lang.Object.GetObject<LabelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString yields a local reference that is handed back to Java; a null name becomes
			// IntPtr.Zero.
			return JNIEnv.NewString (label.LabelName);
		}

		static Delegate GetSetLabelName_Ljava_lang_String_Handler ()
		{
			if (cb_setLabelName_Ljava_lang_String_ == null)
				cb_setLabelName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLabelName_Ljava_lang_String_));
			return cb_setLabelName_Ljava_lang_String_;
		}

		static void n_SetLabelName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var label = Java.Lang.Object.GetObject<LabelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one without taking the caller's reference.
			var name = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			label.LabelName = name;
		}

		public virtual unsafe string LabelName {
			[Register ("getLabelName", "()Ljava/lang/String;", "GetGetLabelNameHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLabelName.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString free the returned local reference once the text
				// is copied.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelName", "(Ljava/lang/String;)V", "GetSetLabelName_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try so finally can free it even if the
				// Java setter throws; without DeleteLocalRef each assignment would leave one local
				// reference behind, and the JNI local reference table is limited.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLabelName.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetLabelTypeHandler ()
		{
			if (cb_getLabelType == null)
				cb_getLabelType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLabelType));
			return cb_getLabelType;
		}

		static int n_GetLabelType (IntPtr jnienv, IntPtr native__this)
		{
			var label = Java.Lang.Object.GetObject<LabelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return label.LabelType;
		}

		static Delegate GetSetLabelType_IHandler ()
		{
			if (cb_setLabelType_I == null)
				cb_setLabelType_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetLabelType_I));
			return cb_setLabelType_I;
		}

		static void n_SetLabelType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var label = Java.Lang.Object.GetObject<LabelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			label.LabelType = p0;
		}

		/// <summary>
		/// Sent to Java as a plain int; nothing here checks its range, so any int value reaches
		/// setLabelType.
		/// </summary>
		public virtual unsafe int LabelType {
			[Register ("getLabelType", "()I", "GetGetLabelTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLabelType.()I", this, null);
			}
			[Register ("setLabelType", "(I)V", "GetSetLabelType_IHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLabelType.(I)V", this, args);
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var label = Java.Lang.Object.GetObject<LabelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override, where one exists, supplies the value
			// Android sees.
			return label.DescribeContents ();
		}

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate GetIsEquals_Lcom_galvorio_torrelio_support_api_entity_solreren_LabelInfo_Handler ()
		{
			if (cb_isEquals_Lcom_galvorio_torrelio_support_api_entity_solreren_LabelInfo_ == null)
				cb_isEquals_Lcom_galvorio_torrelio_support_api_entity_solreren_LabelInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsEquals_Lcom_galvorio_torrelio_support_api_entity_solreren_LabelInfo_));
			return cb_isEquals_Lcom_galvorio_torrelio_support_api_entity_solreren_LabelInfo_;
		}

		static bool n_IsEquals_Lcom_galvorio_torrelio_support_api_entity_solreren_LabelInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var label = Java.Lang.Object.GetObject<LabelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed from the caller as well, so DoNotTransfer; a Java null
			// becomes a managed null.
			var other = Java.Lang.Object.GetObject<LabelInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return label.IsEquals (other);
		}

		/// <summary>
		/// Equality is decided by the Java isEquals; a null argument is sent as Java null, and the
		/// result for it is whatever that method returns.
		/// </summary>
		[Register ("isEquals", "(Lcom/galvorio/torrelio/support/api/entity/solreren/LabelInfo;)Z", "GetIsEquals_Lcom_galvorio_torrelio_support_api_entity_solreren_LabelInfo_Handler")]
		public virtual unsafe bool IsEquals (LabelInfo p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEquals.(Lcom/galvorio/torrelio/support/api/entity/solreren/LabelInfo;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var label = Java.Lang.Object.GetObject<LabelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parcel = Java.Lang.Object.GetObject<Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Android passes the flags as a raw int; the cast keeps every bit without checking, so
			// 0 becomes None and 1 becomes ReturnValue.
			var flags = (ParcelableWriteFlags) native_p1;
			label.WriteToParcel (parcel, flags);
		}

		/// <summary>
		/// Writes this label into the parcel through Java; the flag enum goes back to Java as its
		/// int value.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
		{
			try {
				// Two slots, the Parcel handle and then the flags as an int, matching the
				// (Landroid/os/Parcel;I)V signature.
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			} finally {
				// Keeps the managed Parcel wrapper alive until Java has finished writing into it.
				GC.KeepAlive (p0);
			}
		}
	}
}
