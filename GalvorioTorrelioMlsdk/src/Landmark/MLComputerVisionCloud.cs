/*
 * Lets managed code read and write three Java classes for remote landmark recognition through JNI.
 * The first is a result object with a bounding rectangle, a name, an identity, a float score and a
 * list of coordinates. The second is an analyzer settings object, and the third is that object's
 * nested Factory. Each managed member looks up its Java method by a "name.signature" string in the
 * class's static _members table, marshals arguments into a stack-allocated JniArgumentValue array,
 * invokes the method, and converts the returned local reference into a managed object or string.
 * Going the other way, every virtual member with a named connector has a lazily cached delegate
 * and a static n_ callback, so calls arriving from Java reach managed overrides. Settings come
 * from the Factory: its setters return a Factory, so calls chain, and Factory.Create returns the
 * settings.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Landmark
{
	/// <summary>
	/// Class MLRemoteLandmark.
	/// </summary>
	/// <java-name>
	/// com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmark
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmark", DoNotGenerateAcw=true)]
	public class MLRemoteLandmark : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the handle of the Java class that _members resolved from the registered name;
		/// `new` hides the base class member of the same name so this type reports its own class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gets the JNI-level peer-type information used to construct instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's _members table, so inherited lookups of Java
			// methods and fields resolve against this class rather than java.lang.Object.
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members;}
		}

		/// <summary>
		/// <para>The Java class handle used when registering and unregistering peer instances.</para>
		/// </summary>
		/// <java-name>
		/// java.lang.Class
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reads the same handle as class_ref from the same _members table, so the two can
			// never disagree.
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle;}
		}

		/// <summary>
		/// The C# <see cref="global::System.Type" /> used when registering and unregistering peer instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is always typeof(MLRemoteLandmark), as passed to _members, even when the
			// instance is a managed subclass; GetType() would give the subclass instead.
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType;}
		}

		/// <summary>
		/// Wraps an existing Java object. With TransferLocalRef the wrapper takes over the caller's
		/// local reference; with DoNotTransfer the caller keeps its own reference.
		/// </summary>
		protected MLRemoteLandmark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructs a new instance of com.galvorio.torrelio.mlsdk.landmark.MLRemoteLandmark.
		/// </summary>
		/// <java-name>
		/// <init>
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe MLRemoteLandmark()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper while the constructor runs,
			// returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split around SetHandle so the wrapper owns the handle before the Java
			// constructor runs. Passing GetType() lets a managed subclass be created as its own
			// Java type instead of the base one.
			try {
				JniObjectReference h = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper take ownership of the local reference
				// returned by StartCreateInstance.
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until GetGetBorderHandler first runs and then holds that delegate; there is
		/// no lock, so concurrent first calls may each build one before the assignment.
		/// </summary>
		static Delegate? cb_getBorder;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Border getter names this method, which is how the runtime
		/// finds it when binding the Java getBorder to a managed override;
		/// JNINativeWrapper.CreateDelegate wraps n_GetBorder for calls from native code.
		/// </summary>
		static Delegate GetGetBorderHandler ()
		{
			if (cb_getBorder == null)
				cb_getBorder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorder);
			return cb_getBorder;
		}

		/// <summary>
		/// Entry point for Java calls: resolves the managed peer for native__this without taking
		/// ownership of that reference, then reads Border, which dispatches to any managed
		/// override.
		/// </summary>
		static IntPtr n_GetBorder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference for Java to consume; a null Border becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.Border);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setter delegate, built once on first request by the method below.
		/// </summary>
		static Delegate? cb_setBorder_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetSetBorder_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setBorder_Landroid_graphics_Rect_ == null)
				cb_setBorder_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorder_Landroid_graphics_Rect_);
			return cb_setBorder_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// The incoming Rect reference belongs to the Java caller, so it is wrapped with
		/// DoNotTransfer; a zero handle yields null, which is assigned to Border as is.
		/// </summary>
		static void n_SetBorder_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Border = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// border
		/// </java-name>
		public virtual unsafe global::Android.Graphics.Rect? Border {
			// Calls getBorder virtually, so a Java subclass override is honored, and
			// TransferLocalRef makes the returned wrapper own the local reference.
			[global::Android.Runtime.RegisterAttribute ("getBorder", "()Landroid/graphics/Rect;", "GetGetBorderHandler")]
			get {
				const string __id = "getBorder.()Landroid/graphics/Rect;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Passes IntPtr.Zero for null, otherwise the Rect wrapper's own handle rather than a
			// new reference.
			[global::Android.Runtime.RegisterAttribute ("setBorder", "(Landroid/graphics/Rect;)V", "GetSetBorder_Landroid_graphics_Rect_Handler")]
			set {
				const string __id = "setBorder.(Landroid/graphics/Rect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Rect wrapper reachable until the Java call has returned, so its
					// handle is not released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLandmark callback, filled on first request.
		/// </summary>
		static Delegate? cb_getLandmark;
#pragma warning disable 0169
		static Delegate GetGetLandmarkHandler ()
		{
			if (cb_getLandmark == null)
				cb_getLandmark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLandmark);
			return cb_getLandmark;
		}

		/// <summary>
		/// Java callback for getLandmark: reads the managed Landmark property, which may be
		/// overridden.
		/// </summary>
		static IntPtr n_GetLandmark (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed string into a Java string local reference that the Java
			// caller receives.
			return JNIEnv.NewString (__this.Landmark);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setLandmark callback.
		/// </summary>
		static Delegate? cb_setLandmark_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLandmark_Ljava_lang_String_Handler ()
		{
			if (cb_setLandmark_Ljava_lang_String_ == null)
				cb_setLandmark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLandmark_Ljava_lang_String_);
			return cb_setLandmark_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer reads the Java string into a managed string and leaves the
		/// caller's reference untouched.
		/// </summary>
		static void n_SetLandmark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Landmark = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// landmark
		/// </java-name>
		public virtual unsafe string? Landmark {
			[global::Android.Runtime.RegisterAttribute ("getLandmark", "()Ljava/lang/String;", "GetGetLandmarkHandler")]
			get {
				const string __id = "getLandmark.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, the returned local reference is released after it has
				// been read into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setLandmark", "(Ljava/lang/String;)V", "GetSetLandmark_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLandmark.(Ljava/lang/String;)V";
				// The argument needs a Java string reference of its own, made here and released in
				// the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so repeated sets do not pile up local
					// references in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Only a getter callback exists for LandmarkIdentity, because the property has no setter.
		/// </summary>
		static Delegate? cb_getLandmarkIdentity;
#pragma warning disable 0169
		static Delegate GetGetLandmarkIdentityHandler ()
		{
			if (cb_getLandmarkIdentity == null)
				cb_getLandmarkIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLandmarkIdentity);
			return cb_getLandmarkIdentity;
		}

		/// <summary>
		/// Java callback for getLandmarkIdentity; it returns a fresh Java string built from the
		/// managed property.
		/// </summary>
		static IntPtr n_GetLandmarkIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LandmarkIdentity);
		}
#pragma warning restore 0169

		/// <java-name>
		/// landmarkIdentity
		/// </java-name>
		public virtual unsafe string? LandmarkIdentity {
			// Read-only; it follows the same call-then-GetString path as the Landmark getter.
			[global::Android.Runtime.RegisterAttribute ("getLandmarkIdentity", "()Ljava/lang/String;", "GetGetLandmarkIdentityHandler")]
			get {
				const string __id = "getLandmarkIdentity.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getPositionInfos callback.
		/// </summary>
		static Delegate? cb_getPositionInfos;
#pragma warning disable 0169
		static Delegate GetGetPositionInfosHandler ()
		{
			if (cb_getPositionInfos == null)
				cb_getPositionInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositionInfos);
			return cb_getPositionInfos;
		}

		static IntPtr n_GetPositionInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<MLCoordinate>.ToLocalJniHandle turns the managed list into a java.util.List
			// local reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLCoordinate>.ToLocalJniHandle (__this.PositionInfos);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setPositionInfos callback.
		/// </summary>
		static Delegate? cb_setPositionInfos_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPositionInfos_Ljava_util_List_Handler ()
		{
			if (cb_setPositionInfos_Ljava_util_List_ == null)
				cb_setPositionInfos_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPositionInfos_Ljava_util_List_);
			return cb_setPositionInfos_Ljava_util_List_;
		}

		static void n_SetPositionInfos_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming java.util.List as IList<MLCoordinate> without taking ownership,
			// since the caller owns that reference.
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Common.MLCoordinate>? p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLCoordinate>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PositionInfos = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// positionInfos
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Common.MLCoordinate>? PositionInfos {
			[global::Android.Runtime.RegisterAttribute ("getPositionInfos", "()Ljava/util/List;", "GetGetPositionInfosHandler")]
			get {
				const string __id = "getPositionInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned list reference to the managed IList wrapper.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLCoordinate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setPositionInfos", "(Ljava/util/List;)V", "GetSetPositionInfos_Ljava_util_List_Handler")]
			set {
				const string __id = "setPositionInfos.(Ljava/util/List;)V";
				// Turns the managed list into a java.util.List local reference; it is released in
				// the finally block after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLCoordinate>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has finished with the
					// reference made from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPossibility callback, whose delegate returns a float.
		/// </summary>
		static Delegate? cb_getPossibility;
#pragma warning disable 0169
		static Delegate GetGetPossibilityHandler ()
		{
			if (cb_getPossibility == null)
				cb_getPossibility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPossibility);
			return cb_getPossibility;
		}

		/// <summary>
		/// A Java float maps directly to a C# float, so the value is returned with no reference
		/// handling.
		/// </summary>
		static float n_GetPossibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Possibility;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setPossibility callback, which takes a float argument.
		/// </summary>
		static Delegate? cb_setPossibility_F;
#pragma warning disable 0169
		static Delegate GetSetPossibility_FHandler ()
		{
			if (cb_setPossibility_F == null)
				cb_setPossibility_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPossibility_F);
			return cb_setPossibility_F;
		}

		/// <summary>
		/// The float arrives by value, so only the peer lookup for native__this is needed before
		/// assigning.
		/// </summary>
		static void n_SetPossibility_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Possibility = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// possibility
		/// </java-name>
		public virtual unsafe float Possibility {
			[global::Android.Runtime.RegisterAttribute ("getPossibility", "()F", "GetGetPossibilityHandler")]
			get {
				const string __id = "getPossibility.()F";
				// InvokeVirtualSingleMethod matches the "()F" signature, because Single is the CLR
				// name for float.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setPossibility", "(F)V", "GetSetPossibility_FHandler")]
			set {
				const string __id = "setPossibility.(F)V";
				// No try/finally here: a float argument creates no reference that must be
				// released.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for setLandmarkId; this class has no managed getter paired with it.
		/// </summary>
		static Delegate? cb_setLandmarkId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLandmarkId_Ljava_lang_String_Handler ()
		{
			if (cb_setLandmarkId_Ljava_lang_String_ == null)
				cb_setLandmarkId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLandmarkId_Ljava_lang_String_);
			return cb_setLandmarkId_Ljava_lang_String_;
		}

		static void n_SetLandmarkId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetLandmarkId, so a managed override handles the call.
			__this.SetLandmarkId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the ID of a landmark.</para>
		/// </summary>
		/// <java-name>
		/// setLandmarkId
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("setLandmarkId", "(Ljava/lang/String;)V", "GetSetLandmarkId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLandmarkId (string? p0)
		{
			const string __id = "setLandmarkId.(Ljava/lang/String;)V";
			// A null p0 is passed to NewString, and the resulting handle is always released in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The lookup table every member of this class uses, keyed by the JNI class name; as a
		/// static readonly field it is built once, when the type is initialized.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmark", typeof (MLRemoteLandmark));
	}

	/// <summary>
	/// Class MLRemoteLandmarkAnalyzerSetting.
	/// </summary>
	/// <java-name>
	/// com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLRemoteLandmarkAnalyzerSetting : global::Java.Lang.Object
	{
		/// <summary>
		/// <para>NewestPattern indicates to use the pattern that recognizes landmarks with the latest released landmarks.</para>
		/// </summary>
		/// <java-name>
		/// NEWEST_PATTERN
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("NEWEST_PATTERN")]
		public const int NewestPattern = (int) 2;

		/// <summary>
		/// <para>SteadyPattern indicates to use the steady pattern.</para>
		/// </summary>
		/// <java-name>
		/// STEADY_PATTERN
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("STEADY_PATTERN")]
		public const int SteadyPattern = (int) 1;

		/// <summary>
		/// <para>Default parameter settings</para>
		/// </summary>
		/// <java-name>
		/// DEFAULT_SETTINGS
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_SETTINGS")]
		public static global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting? DefaultSettings {
			// Each read fetches the Java static field DEFAULT_SETTINGS again rather than caching
			// it in managed code.
			get {
				// The field read returns a local reference, which TransferLocalRef hands to the
				// resulting wrapper.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting> (_members.StaticFields.GetObjectValue ("DEFAULT_SETTINGS.Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle for the settings type, taken from this class's own _members table.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gets the JNI-level peer-type information used to construct instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points inherited member lookups at this class's table instead of the base class's.
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members;}
		}

		/// <summary>
		/// <para>The Java class handle used when registering and unregistering peer instances.</para>
		/// </summary>
		/// <java-name>
		/// java.lang.Class
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The same handle as class_ref, read from the same _members table.
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle;}
		}

		/// <summary>
		/// The C# <see cref="global::System.Type" /> used when registering and unregistering peer instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Always typeof(MLRemoteLandmarkAnalyzerSetting), whatever the runtime type of the
			// instance.
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType;}
		}

		/// <summary>
		/// The only constructor shown for this class wraps an existing Java object; instances
		/// otherwise come from Factory.Create or DefaultSettings.
		/// </summary>
		protected MLRemoteLandmarkAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Checks whether the fingerprint verification function is enabled.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns whether the fingerprint verification function is enabled.</para>
		/// </returns>
		/// <java-name>
		/// isEnableFingerprintVerification
		/// </java-name>
		public unsafe bool IsEnableFingerprintVerification {
			// The empty connector and the missing virtual keyword mean no Java callback is
			// registered, so Java cannot reach a managed override of this getter.
			[global::Android.Runtime.RegisterAttribute ("isEnableFingerprintVerification", "()Z", "")]
			get {
				const string __id = "isEnableFingerprintVerification.()Z";
				// A nonvirtual call runs this class's Java isEnableFingerprintVerification even on
				// a Java subclass, unlike the virtual getters below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the getLargestNumOfReturns callback.
		/// </summary>
		static Delegate? cb_getLargestNumOfReturns;
#pragma warning disable 0169
		static Delegate GetGetLargestNumOfReturnsHandler ()
		{
			if (cb_getLargestNumOfReturns == null)
				cb_getLargestNumOfReturns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLargestNumOfReturns);
			return cb_getLargestNumOfReturns;
		}

		/// <summary>
		/// Java callback that returns the managed LargestNumOfReturns as a plain int.
		/// </summary>
		static int n_GetLargestNumOfReturns (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LargestNumOfReturns;
		}
#pragma warning restore 0169

		/// <java-name>
		/// largestNumOfReturns
		/// </java-name>
		public virtual unsafe int LargestNumOfReturns {
			[global::Android.Runtime.RegisterAttribute ("getLargestNumOfReturns", "()I", "GetGetLargestNumOfReturnsHandler")]
			get {
				const string __id = "getLargestNumOfReturns.()I";
				// Read-only here; the value is set through Factory.SetLargestNumOfReturns before
				// Create builds the settings.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the getPatternType callback.
		/// </summary>
		static Delegate? cb_getPatternType;
#pragma warning disable 0169
		static Delegate GetGetPatternTypeHandler ()
		{
			if (cb_getPatternType == null)
				cb_getPatternType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPatternType);
			return cb_getPatternType;
		}

		/// <summary>
		/// Java callback that returns the managed PatternType as a plain int.
		/// </summary>
		static int n_GetPatternType (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PatternType;
		}
#pragma warning restore 0169

		/// <java-name>
		/// patternType
		/// </java-name>
		public virtual unsafe int PatternType {
			[global::Android.Runtime.RegisterAttribute ("getPatternType", "()I", "GetGetPatternTypeHandler")]
			get {
				const string __id = "getPatternType.()I";
				// This class declares SteadyPattern as 1 and NewestPattern as 2 for pattern
				// values; the getter returns whatever int the Java object holds, without checking
				// it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for this class's create callback, separate from the Factory's field of
		/// the same name.
		/// </summary>
		static Delegate? cb_create;
#pragma warning disable 0169
		static Delegate GetCreateHandler ()
		{
			if (cb_create == null)
				cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Create);
			return cb_create;
		}

		static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Factory produced by the managed Create, or zero
			// when it returns null.
			return JNIEnv.ToLocalJniHandle (__this.Create ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Convert it into a creator.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns a creator.</para>
		/// </returns>
		/// <java-name>
		/// create
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("create", "()Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory;", "GetCreateHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory? Create ()
		{
			const string __id = "create.()Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory;";
			// Calls the Java create virtually; the result is a Factory, not a settings object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Lookup table for the settings class; every member above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting", typeof (MLRemoteLandmarkAnalyzerSetting));

		/// <summary>
		/// Class Factory.
		/// </summary>
		/// <java-name>
		/// com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object
		{
			/// <summary>
			/// Nested-class handle, resolved from the "$Factory" JNI name in the Factory's own
			/// _members.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gets the JNI-level peer-type information used to construct instances.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives inherited lookups the Factory's table, which is separate from the
				// enclosing class's.
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members;}
			}

			/// <summary>
			/// <para>The Java class handle used when registering and unregistering peer instances.</para>
			/// </summary>
			/// <java-name>
			/// java.lang.Class
			/// </java-name>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The same handle as the Factory's class_ref.
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.JniPeerType.PeerReference.Handle;}
			}

			/// <summary>
			/// The C# <see cref="global::System.Type" /> used when registering and unregistering peer instances.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Always typeof(MLRemoteLandmarkAnalyzerSetting.Factory).
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members.ManagedPeerType;}
			}

			/// <summary>
			/// Wraps an existing Java Factory object, with ownership handled as the transfer flag
			/// says.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructs a new instance of com.galvorio.torrelio.mlsdk.landmark.MLRemoteLandmarkAnalyzerSetting.Factory.
			/// </summary>
			/// <java-name>
			/// <init>
			/// </java-name>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Factory ()
				: base (
					IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the landmark constructor, an already bound handle means the Java object
				// exists, and no second one is made.
				if (Handle != IntPtr.Zero)
					return;

				// The same split creation: allocate for the runtime type, take ownership of the
				// reference, then run the Java "()V" constructor.
				try {
					JniObjectReference h = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// This static field belongs to Factory, so it does not clash with the enclosing
			/// class's cb_create; inside Factory the name refers to this one.
			/// </summary>
			static Delegate? cb_create;
#pragma warning disable 0169
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Create);
				return cb_create;
			}

			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the Factory's managed Create, which returns settings rather than a
				// Factory, and hands Java a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Create ());
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>Creates an MLRemoteLandmarkAnalyzerSetting instance based on the configured parameters in the factory.</para>
			/// </summary>
			/// <returns>
			/// <para>Returns an MLRemoteLandmarkAnalyzerSetting instance created based on the configured parameters in the factory.</para>
			/// </returns>
			/// <java-name>
			/// create
			/// </java-name>
			[global::Android.Runtime.RegisterAttribute ("create", "()Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting;", "GetCreateHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting? Create ()
			{
				const string __id = "create.()Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting;";
				// Takes no arguments, so null is passed instead of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The settings wrapper takes ownership of the returned local reference; it is null
				// when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the enableFingerprintVerification callback.
			/// </summary>
			static Delegate? cb_enableFingerprintVerification;
#pragma warning disable 0169
			static Delegate GetEnableFingerprintVerificationHandler ()
			{
				if (cb_enableFingerprintVerification == null)
					cb_enableFingerprintVerification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EnableFingerprintVerification);
				return cb_enableFingerprintVerification;
			}

			static IntPtr n_EnableFingerprintVerification (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns a local reference to whatever Factory the managed method returns, so a
				// chained call from Java continues on that object.
				return JNIEnv.ToLocalJniHandle (__this.EnableFingerprintVerification ());
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>Enable fingerprint verification.</para>
			/// </summary>
			/// <returns>
			/// <para>Returns a factory instance used to set parameters.</para>
			/// </returns>
			/// <java-name>
			/// enableFingerprintVerification
			/// </java-name>
			[global::Android.Runtime.RegisterAttribute ("enableFingerprintVerification", "()Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory;", "GetEnableFingerprintVerificationHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory? EnableFingerprintVerification ()
			{
				const string __id = "enableFingerprintVerification.()Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory;";
				// Virtual call with no arguments; the returned Factory lets further setters be
				// chained before Create.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The delegate shape Func&lt;IntPtr, IntPtr, int, IntPtr&gt; matches "(I)…Factory;":
			/// environment, this, an int in and a Factory handle out.
			/// </summary>
			static Delegate? cb_setLargestNumOfReturns_I;
#pragma warning disable 0169
			static Delegate GetSetLargestNumOfReturns_IHandler ()
			{
				if (cb_setLargestNumOfReturns_I == null)
					cb_setLargestNumOfReturns_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLargestNumOfReturns_I);
				return cb_setLargestNumOfReturns_I;
			}

			/// <summary>
			/// The int count arrives by value and is passed straight to the managed
			/// SetLargestNumOfReturns.
			/// </summary>
			static IntPtr n_SetLargestNumOfReturns_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetLargestNumOfReturns (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>Sets the maximum number of landmarks to be returned.</para>
			/// </summary>
			/// <returns>
			/// <para>Returns a factory instance used to set parameters.</para>
			/// </returns>
			/// <java-name>
			/// setLargestNumOfReturns
			/// </java-name>
			[global::Android.Runtime.RegisterAttribute ("setLargestNumOfReturns", "(I)Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory;", "GetSetLargestNumOfReturns_IHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory? SetLargestNumOfReturns (int p0)
			{
				const string __id = "setLargestNumOfReturns.(I)Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory;";
				// An int argument holds no Java reference, so no try/finally cleanup is needed,
				// unlike the string and object setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Factory reference with TransferLocalRef so chained calls use
				// an owned wrapper.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the setPatternType callback, which has the same int-in,
			/// Factory-out shape.
			/// </summary>
			static Delegate? cb_setPatternType_I;
#pragma warning disable 0169
			static Delegate GetSetPatternType_IHandler ()
			{
				if (cb_setPatternType_I == null)
					cb_setPatternType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPatternType_I);
				return cb_setPatternType_I;
			}

			/// <summary>
			/// Forwards the int from Java to the managed SetPatternType and returns the resulting
			/// Factory as a new local reference.
			/// </summary>
			static IntPtr n_SetPatternType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetPatternType (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>Sets the recognition mode of an API.</para>
			/// </summary>
			/// <returns>
			/// <para>Returns a factory instance used to set parameters.</para>
			/// </returns>
			/// <java-name>
			/// setPatternType
			/// </java-name>
			[global::Android.Runtime.RegisterAttribute ("setPatternType", "(I)Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory;", "GetSetPatternType_IHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory? SetPatternType (int p0)
			{
				const string __id = "setPatternType.(I)Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is passed to Java unchanged; this wrapper does not check it against
				// SteadyPattern or NewestPattern.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting.Factory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Lookup table for the nested Factory class, keyed by its "$Factory" JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting$Factory", typeof (MLRemoteLandmarkAnalyzerSetting.Factory));
		}

	}
}
