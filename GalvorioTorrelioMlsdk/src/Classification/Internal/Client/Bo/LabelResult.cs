/*
 * Wraps a Java label result as a .NET peer with a Description string and two doubles, Relativity
 * and Score. The accessors call the matching Java getters and setters through the static _members
 * table. The string property creates and deletes a temporary Java string, while the doubles pass
 * by value with no references to free. The cb_ delegates and n_ methods carry calls from Java back
 * into managed overrides. The constructors either wrap an existing reference or create a new Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo {
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/mlsdk/classification/internal/client/bo/LabelResult", DoNotGenerateAcw=true)]
	public class LabelResult : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle taken from _members and shared by all instances.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object resolve instance members against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance with this class and ThresholdType when choosing virtual
		/// or non-virtual Java dispatch, which keeps a managed override from looping back into
		/// itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java LabelResult; transfer decides whether this peer owns the
		/// reference.
		/// </summary>
		protected LabelResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe LabelResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the base constructor already bound one, as happens
			// when Java instantiates a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is set before FinishCreateInstance completes construction, so
			// construction runs against the object this peer now owns.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached on first request and reused; registered as the Java-to-managed entry for
		/// getDescription.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Looks up the managed peer for the calling Java object and returns Description as a new
		/// local Java string.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into managed memory without taking its reference and
		/// hands it to the Description setter.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Description = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getRelativity;
#pragma warning disable 0169
		static Delegate GetGetRelativityHandler ()
		{
			if (cb_getRelativity == null)
				cb_getRelativity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetRelativity);
			return cb_getRelativity;
		}

		/// <summary>
		/// The double goes back to Java by value, so unlike the string entry points there is no
		/// reference to create.
		/// </summary>
		static double n_GetRelativity (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Relativity;
		}
#pragma warning restore 0169

		static Delegate cb_setRelativity_D;
#pragma warning disable 0169
		static Delegate GetSetRelativity_DHandler ()
		{
			if (cb_setRelativity_D == null)
				cb_setRelativity_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetRelativity_D);
			return cb_setRelativity_D;
		}

		/// <summary>
		/// Receives the Java double directly and assigns it to Relativity with no conversion step.
		/// </summary>
		static void n_SetRelativity_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Relativity = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getScore;
#pragma warning disable 0169
		static Delegate GetGetScoreHandler ()
		{
			if (cb_getScore == null)
				cb_getScore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetScore);
			return cb_getScore;
		}

		static double n_GetScore (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Score;
		}
#pragma warning restore 0169

		static Delegate cb_setScore_D;
#pragma warning disable 0169
		static Delegate GetSetScore_DHandler ()
		{
			if (cb_setScore_D == null)
				cb_setScore_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetScore_D);
			return cb_setScore_D;
		}

		/// <summary>
		/// Follows the same pattern as n_SetRelativity_D, but for Score.
		/// </summary>
		static void n_SetScore_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.Internal.Client.Bo.LabelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Score = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter builds a temporary Java string; the finally block deletes its local reference
		/// even when the Java setter throws.
		/// </summary>
		public virtual unsafe string Description {
			[global::Android.Runtime.RegisterAttribute ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the getter's local reference once the
				// characters are copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The value goes straight into a JniArgumentValue, and results are read with
		/// InvokeVirtualDoubleMethod, so no try/finally cleanup is needed.
		/// </summary>
		public virtual unsafe double Relativity {
			[global::Android.Runtime.RegisterAttribute ("getRelativity", "()D", "GetGetRelativityHandler")]
			get {
				const string __id = "getRelativity.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[global::Android.Runtime.RegisterAttribute ("setRelativity", "(D)V", "GetSetRelativity_DHandler")]
			set {
				const string __id = "setRelativity.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Marshalled exactly like Relativity; the two differ only in the Java methods they call.
		/// </summary>
		public virtual unsafe double Score {
			[global::Android.Runtime.RegisterAttribute ("getScore", "()D", "GetGetScoreHandler")]
			get {
				const string __id = "getScore.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[global::Android.Runtime.RegisterAttribute ("setScore", "(D)V", "GetSetScore_DHandler")]
			set {
				const string __id = "setScore.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Member table for the Java LabelResult class; all accessors look up methods here by
		/// name.signature ids, such as "getScore.()D".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/classification/internal/client/bo/LabelResult", typeof (LabelResult));
	}
}
