/*
 * Exposes a Java face-result class to managed code as a wrapper whose properties each read or
 * write one Java instance field directly, so no value is held on the managed side. All field and
 * method access goes through the shared static _members table, which finds a Java member from its
 * name plus JNI type signature. Numeric fields come back by value, while list, point and creator
 * fields come back as wrappers around fresh local references. Each public constructor creates the
 * Java object the properties work on. WriteToParcel works both ways: managed calls invoke Java's
 * writeToParcel, and Java calls reach a managed override through the cached callback delegate.
 */
using Android.Runtime;
using System;
using Android.Graphics;
using Android.OS;
using Galvorio.Torrelio.Base.Common;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Galvorio.Torrelio.Ml.Common.Face
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']"
	[Register("com/galvorio/torrelio/ml/common/face/FaceParcel", DoNotGenerateAcw = true)]
	public class FaceParcel : AbstractSafeParcelable
	{

		/// <summary>
		/// Holds the delegate that the runtime hands to Java for writeToParcel. It stays null until
		/// GetWriteToParcel_Landroid_os_Parcel_IHandler first runs, and is then reused for every
		/// later request.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='age']"
		[Register ("age")]
		public int Age {
			get {
				// The key joins the Java field name and its JNI type code with a dot. For example,
				// "age.I" names field age of type int. A wrong name or code is not caught when
				// compiling and only makes the lookup fail at runtime.
				return _members.InstanceFields.GetInt32Value ("age.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("age.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='allPoints']"
		[Register ("allPoints")]
		public global::System.Collections.IList AllPoints {
			get {
				// GetObjectValue yields a local reference to the list the field holds.
				// TransferLocalRef makes the returned JavaList wrapper responsible for that
				// reference, so nothing here deletes it.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("allPoints.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed list into a JNI local reference that SetValue can store. Once
				// set, the field keeps its own reference to the Java list.
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("allPoints.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					// Deletes only the temporary local reference, and does so in finally so it is
					// freed even if SetValue throws. The value stored in the field is not
					// affected. Without this, local references would pile up in the current JNI
					// frame.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='angryProbability']"
		[Register ("angryProbability")]
		public float AngryProbability
		{
			get {
				// Float fields use the "F" type code. Each read fetches the current Java value, so
				// a value read earlier does not follow later writes from either side.
				return _members.InstanceFields.GetSingleValue ("angryProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("angryProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='contours']"
		[Register ("contours")]
		public global::System.Collections.IList Contours {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("contours.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("contours.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// CREATOR is a static Java field, so it is read through StaticFields and needs no
				// instance. Android's Parcelable mechanism uses this object to rebuild instances
				// from a Parcel. Each access reads the field again and wraps the local reference
				// that comes back.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='disgustProbability']"
		[Register ("disgustProbability")]
		public float DisgustProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("disgustProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("disgustProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='face3DEulerAngleX']"
		[Register ("face3DEulerAngleX")]
		public float Face3DEulerAngleX
		{
			get {
				return _members.InstanceFields.GetSingleValue ("face3DEulerAngleX.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("face3DEulerAngleX.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='face3DEulerAngleY']"
		[Register ("face3DEulerAngleY")]
		public float Face3DEulerAngleY
		{
			get {
				return _members.InstanceFields.GetSingleValue ("face3DEulerAngleY.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("face3DEulerAngleY.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='face3DEulerAngleZ']"
		[Register ("face3DEulerAngleZ")]
		public float Face3DEulerAngleZ
		{
			get {
				return _members.InstanceFields.GetSingleValue ("face3DEulerAngleZ.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("face3DEulerAngleZ.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='face3DKeypoints']"
		[Register ("face3DKeypoints")]
		public global::System.Collections.IList Face3DKeypoints {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("face3DKeypoints.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("face3DKeypoints.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='face3DParams']"
		[Register ("face3DParams")]
		public global::System.Collections.IList Face3DParams {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("face3DParams.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("face3DParams.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='face3DVertices']"
		[Register ("face3DVertices")]
		public global::System.Collections.IList Face3DVertices {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("face3DVertices.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("face3DVertices.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='fearProbability']"
		[Register ("fearProbability")]
		public float FearProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("fearProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("fearProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='hatProbability']"
		[Register ("hatProbability")]
		public float HatProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("hatProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("hatProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='headEulerAngleX']"
		[Register ("headEulerAngleX")]
		public float HeadEulerAngleX
		{
			get {
				return _members.InstanceFields.GetSingleValue ("headEulerAngleX.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("headEulerAngleX.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='headEulerAngleY']"
		[Register ("headEulerAngleY")]
		public float HeadEulerAngleY
		{
			get {
				return _members.InstanceFields.GetSingleValue ("headEulerAngleY.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("headEulerAngleY.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='headEulerAngleZ']"
		[Register ("headEulerAngleZ")]
		public float HeadEulerAngleZ
		{
			get {
				return _members.InstanceFields.GetSingleValue ("headEulerAngleZ.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("headEulerAngleZ.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='height']"
		[Register ("height")]
		public float Height
		{
			get {
				return _members.InstanceFields.GetSingleValue ("height.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("height.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='landmarks']"
		[Register ("landmarks")]
		public global::System.Collections.IList Landmarks {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("landmarks.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("landmarks.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='leftEyeOpenProbability']"
		[Register ("leftEyeOpenProbability")]
		public float LeftEyeOpenProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("leftEyeOpenProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("leftEyeOpenProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='mId']"
		[Register ("mId")]
		public int MId {
			get {
				return _members.InstanceFields.GetInt32Value ("mId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='moustacheProbability']"
		[Register ("moustacheProbability")]
		public float MoustacheProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("moustacheProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("moustacheProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='neutralProbability']"
		[Register ("neutralProbability")]
		public float NeutralProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("neutralProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("neutralProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='position']"
		[Register ("position")]
		public global::Android.Graphics.PointF Position {
			get {
				// The point is fetched on every read. GetObject wraps the local reference with
				// TransferLocalRef, so the wrapper takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("position.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Unlike the list setters, a PointF is already a Java object, so this only makes a
				// new local reference to it for SetValue. The finally below releases that
				// reference.
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("position.Landroid/graphics/PointF;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='rightEyeOpenProbability']"
		[Register ("rightEyeOpenProbability")]
		public float RightEyeOpenProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("rightEyeOpenProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("rightEyeOpenProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='sadProbability']"
		[Register ("sadProbability")]
		public float SadProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("sadProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("sadProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='sexProbability']"
		[Register ("sexProbability")]
		public float SexProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("sexProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("sexProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='smilingProbability']"
		[Register ("smilingProbability")]
		public float SmilingProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("smilingProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("smilingProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='sunGlassProbability']"
		[Register ("sunGlassProbability")]
		public float SunGlassProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("sunGlassProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("sunGlassProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='surpriseProbability']"
		[Register ("surpriseProbability")]
		public float SurpriseProbability
		{
			get {
				return _members.InstanceFields.GetSingleValue ("surpriseProbability.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("surpriseProbability.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='trackingId']"
		[Register ("trackingId")]
		public int TrackingId {
			get {
				// TrackingId is an int field like Age and MId. SetValue picks its overload from
				// the C# type of value, which has to agree with the "I" code in the key.
				return _members.InstanceFields.GetInt32Value ("trackingId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("trackingId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/field[@name='width']"
		[Register ("width")]
		public float Width {
			get {
				return _members.InstanceFields.GetSingleValue ("width.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("width.F", this, value);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class for FaceParcel, taken from _members. The new
		/// modifier hides the parent's member of the same name, so code in this type resolves to
		/// this class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "Type is preserved via the DynamicDependency on .ctor()")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives base-class code this type's member table, so its JNI calls run against this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "Type is preserved via the DynamicDependency on .ctor()")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the runtime the Java class and the managed
			// type this wrapper stands for. Both come from _members, so they describe FaceParcel
			// even on subclass instances.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "Type is preserved via the DynamicDependency on .ctor()")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. javaReference is its JNI handle, and transfer says
		/// whether this wrapper takes over releasing that reference.
		/// </summary>
		protected FaceParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// As a static readonly field, it is built once in the type initializer, before any member
		/// that uses it runs. The first argument is the Java class path in JNI slash form, and the
		/// second ties it to the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/FaceParcel", typeof (FaceParcel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/constructor[@name='FaceParcel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FaceParcel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set when this body runs, the Java object already exists, and
			// the constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in two phases. StartCreateInstance obtains a Java object for the
			// runtime type, SetHandle binds it to this wrapper, and FinishCreateInstance runs the
			// Java no-argument constructor. Because of this order, callbacks made during that
			// constructor can already find this managed object.
			var __v = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper responsible for the new local reference.
			SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/constructor[@name='FaceParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe FaceParcel (global::Android.OS.Parcel source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early in the same way as the no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try  {
				// A single stack slot holds the Parcel argument. The same array goes to both
				// creation calls, because the signature "(Landroid/os/Parcel;)V" selects the Java
				// constructor that takes a Parcel.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (source);
				var __v = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI calls are done, so its
				// handle cannot be released while Java still uses it. Placing it in finally makes
				// this hold when an exception is thrown too.
				global::System.GC.KeepAlive (source);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			// The delegate is built on the first request and cached in the static field. The cast
			// fixes its signature to match the four parameters and void return of
			// n_WriteToParcel_Landroid_os_Parcel_I.
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			// This is the entry point when Java calls writeToParcel. The incoming references
			// belong to the JNI call, so DoNotTransfer wraps them without taking ownership. The !
			// only silences nullable warnings and does not check for null.
			global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The int is cast straight to the enum without a range check. For example, 1 becomes
			// ParcelableWriteFlags with value 1, and an unknown value passes through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Calls the virtual WriteToParcel, so a managed subclass override receives the call.
			// dest! only suppresses the nullable warning, and a null dest is passed on as it is.
			__this.WriteToParcel (dest!, flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceParcel']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try  {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The first slot carries the Parcel's handle. flags is cast back to int to match
				// the "I" in the method signature.
				__args [0] = new JniArgumentValue (dest);
				__args [1] = new JniArgumentValue ((int) flags);
				// The key pairs the Java method name with its signature: it takes a Parcel and an
				// int and returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps dest reachable until the Java call has returned.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
