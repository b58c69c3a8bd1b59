/*
 * Exposes a Java response object to managed code as an abstract class holding an Intent payload
 * and an integer return code. Managed reads and writes of Data and RetCode cross JNI to the Java
 * getters and setters. The static n_ callbacks run the other way: when a managed subclass
 * overrides a property, Java calls reach the handler named in its Register attribute, which looks
 * up the managed peer and runs the override. The delegate fields cache those callbacks so each is
 * built once, and ISolreRenRespEntityInvoker gives a concrete type for wrapping Java instances of
 * the abstract class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Solreren
{
	[Register ("com/galvorio/torrelio/support/api/entity/solreren/ISolreRenRespEntity", DoNotGenerateAcw = true)]
	public abstract class ISolreRenRespEntity : global::Galvorio.Torrelio.Core.Aidl.AbstractMessageEntity
	{
		/// <summary>
		/// Binds this managed type to the Java class name; used for constructor lookup, method IDs
		/// and the type checks that choose the kind of dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/api/entity/solreren/ISolreRenRespEntity", typeof (ISolreRenRespEntity));

		/// <summary>
		/// Callback delegates, null until the runtime first asks for the matching handler, then
		/// reused for every later request.
		/// </summary>
		static Delegate cb_getData;
		static Delegate cb_setData_Landroid_content_Intent_;
		static Delegate cb_getRetCode;
		static Delegate cb_setRetCode_I;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The InvokeVirtual calls compare the runtime type with ThresholdType; for a managed
		/// subclass they call the Java method non-virtually on ThresholdClass, so an override that
		/// calls base reaches the Java code instead of looping back into itself.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// reference.
		/// </summary>
		protected ISolreRenRespEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ISolreRenRespEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java already created the object and is activating its managed
			// peer, so creating a second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type rather
			// than as the abstract base.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which then manages its lifetime.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetData));
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this.
			var entity = Java.Lang.Object.GetObject<ISolreRenRespEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for Java to receive, or IntPtr.Zero when Data is
			// null.
			return JNIEnv.ToLocalJniHandle (entity.Data);
		}

		static Delegate GetSetData_Landroid_content_Intent_Handler ()
		{
			if (cb_setData_Landroid_content_Intent_ == null)
				cb_setData_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetData_Landroid_content_Intent_));
			return cb_setData_Landroid_content_Intent_;
		}

		static void n_SetData_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var entity = Java.Lang.Object.GetObject<ISolreRenRespEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = Java.Lang.Object.GetObject<Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			entity.Data = intent;
		}

		/// <summary>
		/// Every get and set crosses into Java; no value is kept on the managed side.
		/// </summary>
		public virtual unsafe Android.Content.Intent Data {
			[Register ("getData", "()Landroid/content/Intent;", "GetGetDataHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Landroid/content/Intent;", this, null);
				// The wrapper takes over the returned local reference; a null Java result gives
				// null.
				return Java.Lang.Object.GetObject<Android.Content.Intent> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setData", "(Landroid/content/Intent;)V", "GetSetData_Landroid_content_Intent_Handler")]
			set {
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					// A null Intent reaches Java as null.
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setData.(Landroid/content/Intent;)V", this, args);
				} finally {
					// Keeps the managed Intent, and so its Java handle, alive until the Java call
					// has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetRetCodeHandler ()
		{
			if (cb_getRetCode == null)
				cb_getRetCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRetCode));
			return cb_getRetCode;
		}

		static int n_GetRetCode (IntPtr jnienv, IntPtr native__this)
		{
			var entity = Java.Lang.Object.GetObject<ISolreRenRespEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return entity.RetCode;
		}

		static Delegate GetSetRetCode_IHandler ()
		{
			if (cb_setRetCode_I == null)
				cb_setRetCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetRetCode_I));
			return cb_setRetCode_I;
		}

		static void n_SetRetCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var entity = Java.Lang.Object.GetObject<ISolreRenRespEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			entity.RetCode = p0;
		}

		/// <summary>
		/// Plain int marshalling: there are no references to create or free, so unlike Data no
		/// try/finally is needed.
		/// </summary>
		public virtual unsafe int RetCode {
			[Register ("getRetCode", "()I", "GetGetRetCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRetCode.()I", this, null);
			}
			[Register ("setRetCode", "(I)V", "GetSetRetCode_IHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRetCode.(I)V", this, args);
			}
		}
	}

	/// <summary>
	/// Concrete subclass used to wrap a Java instance of the abstract class when no managed
	/// subclass matches; it adds no behaviour, only its own peer members and ThresholdType.
	/// </summary>
	[Register ("com/galvorio/torrelio/support/api/entity/solreren/ISolreRenRespEntity", DoNotGenerateAcw = true)]
	internal class ISolreRenRespEntityInvoker : ISolreRenRespEntity
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/support/api/entity/solreren/ISolreRenRespEntity", typeof (ISolreRenRespEntityInvoker));

		public ISolreRenRespEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
