/*
 * Wraps a Java object that holds a border rectangle, a boxed integer tracing identity, an int type
 * identity and a boxed float type possibility, and also carries seven int type constants. Every
 * call goes through the static _members table, which is keyed to the Java class name and turns
 * each "name.signature" id into a JNI call on the Java peer held in Handle. Reads and writes from
 * managed code reach Java through the property accessors. The static n_ methods carry calls the
 * other way, from Java into a managed subclass that overrides a property. Each n_ method is
 * reached through a cached cb_ delegate, which the runtime requests by the handler name given in
 * the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Objects {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/objects/MLObject", DoNotGenerateAcw=true)]
	public class MLObject : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class com/galvorio/torrelio/mlsdk/objects/MLObject, resolved
		/// through the shared peer members so every caller sees the same class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the one static _members table, so the base Java.Lang.Object and the JNI helpers
		/// find this class's method ids from any instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType below name the Java class and managed type this wrapper
		/// binds. The runtime compares an instance's real type with them to tell a plain wrapper
		/// from a managed subclass, and that choice decides whether a call dispatches virtually or
		/// goes straight to this class's Java method.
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
		/// Used when the runtime wraps a Java instance that already exists, as GetObject does for
		/// the getters' results; transfer says whether this wrapper takes over the passed reference
		/// or leaves it with the caller.
		/// </summary>
		protected MLObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/field[@name='TYPE_FACE']"
		[Register ("TYPE_FACE")]
		public const int TypeFace = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/field[@name='TYPE_FOOD']"
		[Register ("TYPE_FOOD")]
		public const int TypeFood = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/field[@name='TYPE_FURNITURE']"
		[Register ("TYPE_FURNITURE")]
		public const int TypeFurniture = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/field[@name='TYPE_GOODS']"
		[Register ("TYPE_GOODS")]
		public const int TypeGoods = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/field[@name='TYPE_OTHER']"
		[Register ("TYPE_OTHER")]
		public const int TypeOther = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/field[@name='TYPE_PLACE']"
		[Register ("TYPE_PLACE")]
		public const int TypePlace = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/field[@name='TYPE_PLANT']"
		[Register ("TYPE_PLANT")]
		public const int TypePlant = (int) 4;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/constructor[@name='MLObject' and count(parameter)=4 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Float'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/graphics/Rect;Ljava/lang/Integer;Ljava/lang/Float;I)V", "")]
		public unsafe MLObject (global::Android.Graphics.Rect p0, global::Java.Lang.Integer p1, global::Java.Lang.Float p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means this peer is already bound to a Java object, as when
			// Java itself is constructing a managed subclass, so creating a second Java instance
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots in the order of the JNI signature: Rect, Integer, Float, int. A null
				// reference argument is sent as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// p3 is a plain int passed by value, so it has no wrapper to keep alive in the
				// finally block.
				__args [3] = new JniArgumentValue (p3);
				// StartCreateInstance builds the Java instance for this.GetType(), so a managed
				// subclass gets its own Java type. SetHandle takes ownership of the returned local
				// reference before FinishCreateInstance completes construction, which must use the
				// same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Rect;Ljava/lang/Integer;Ljava/lang/Float;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Rect;Ljava/lang/Integer;Ljava/lang/Float;I)V", this, __args);
			} finally {
				// Keeps the three wrappers reachable until the JNI calls above have used their
				// handles; otherwise the collector could finalize them and release their Java
				// references in the middle of the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate for calls from Java into getBorder, built on first request and then reused for
		/// every later request.
		/// </summary>
		static Delegate cb_getBorder;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Border getter; the runtime
		/// asks for it by that name when it registers natives for a managed subclass, so nothing
		/// here calls it directly.
		/// </summary>
		static Delegate GetGetBorderHandler ()
		{
			if (cb_getBorder == null)
				cb_getBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBorder);
			return cb_getBorder;
		}

		/// <summary>
		/// Java calls this when getBorder runs on an instance whose class is a managed subclass.
		/// DoNotTransfer leaves native__this owned by Java, the Border read may run the subclass
		/// override, and the result goes back as a fresh local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetBorder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObject __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.Border);
		}
#pragma warning restore 0169

		static Delegate cb_setBorder_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetSetBorder_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setBorder_Landroid_graphics_Rect_ == null)
				cb_setBorder_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBorder_Landroid_graphics_Rect_);
			return cb_setBorder_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Counterpart of n_GetBorder for setBorder: the incoming Rect reference stays owned by
		/// Java, and a null native_p0 gives a null wrapper, which the Border setter sends on as
		/// IntPtr.Zero.
		/// </summary>
		static void n_SetBorder_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObject __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Border = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/method[@name='getBorder' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Rect? Border {
			[Register ("getBorder", "()Landroid/graphics/Rect;", "GetGetBorderHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; _members
				// resolves and caches the method by this exact string.
				const string __id = "getBorder.()Landroid/graphics/Rect;";
				// Virtual invoke, so a Java override of getBorder is honored; the null argument
				// pointer means the method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which frees it
				// once the wrapper holds its own; a Java null comes back as null, hence the
				// nullable Rect.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBorder", "(Landroid/graphics/Rect;)V", "GetSetBorder_Landroid_graphics_Rect_Handler")]
			set {
				const string __id = "setBorder.(Landroid/graphics/Rect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, that is, Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the Rect wrapper alive until setBorder has returned, so its handle
					// stays valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getTracingIdentity;
#pragma warning disable 0169
		static Delegate GetGetTracingIdentityHandler ()
		{
			if (cb_getTracingIdentity == null)
				cb_getTracingIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTracingIdentity);
			return cb_getTracingIdentity;
		}

		/// <summary>
		/// Same path as n_GetBorder, returning the boxed Integer as a new local reference owned by
		/// Java.
		/// </summary>
		static IntPtr n_GetTracingIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObject __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.TracingIdentity);
		}
#pragma warning restore 0169

		static Delegate cb_setTracingIdentity_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetTracingIdentity_Ljava_lang_Integer_Handler ()
		{
			if (cb_setTracingIdentity_Ljava_lang_Integer_ == null)
				cb_setTracingIdentity_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTracingIdentity_Ljava_lang_Integer_);
			return cb_setTracingIdentity_Ljava_lang_Integer_;
		}

		/// <summary>
		/// A null Integer from Java becomes a null wrapper and reaches the setter, which sends it
		/// back as IntPtr.Zero.
		/// </summary>
		static void n_SetTracingIdentity_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObject __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TracingIdentity = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/method[@name='getTracingIdentity' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? TracingIdentity {
			[Register ("getTracingIdentity", "()Ljava/lang/Integer;", "GetGetTracingIdentityHandler")]
			get {
				const string __id = "getTracingIdentity.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The identity is a boxed Java Integer, so unlike TypeIdentity it can come back
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTracingIdentity", "(Ljava/lang/Integer;)V", "GetSetTracingIdentity_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setTracingIdentity.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as Java null; the finally block keeps the Integer wrapper alive
					// through the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getTypeIdentity;
#pragma warning disable 0169
		static Delegate GetGetTypeIdentityHandler ()
		{
			if (cb_getTypeIdentity == null)
				cb_getTypeIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTypeIdentity);
			return cb_getTypeIdentity;
		}

		/// <summary>
		/// The int travels directly as the JNI return value, so no reference is created or
		/// released.
		/// </summary>
		static int n_GetTypeIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObject __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TypeIdentity;
		}
#pragma warning restore 0169

		static Delegate cb_setTypeIdentity_I;
#pragma warning disable 0169
		static Delegate GetSetTypeIdentity_IHandler ()
		{
			if (cb_setTypeIdentity_I == null)
				cb_setTypeIdentity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTypeIdentity_I);
			return cb_setTypeIdentity_I;
		}

		/// <summary>
		/// The int arrives by value and goes straight to the possibly overridden setter.
		/// </summary>
		static void n_SetTypeIdentity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObject __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TypeIdentity = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/method[@name='getTypeIdentity' and count(parameter)=0]"
		public virtual unsafe int TypeIdentity {
			[Register ("getTypeIdentity", "()I", "GetGetTypeIdentityHandler")]
			get {
				const string __id = "getTypeIdentity.()I";
				// The Java int is returned unchanged, so a stored 6 reads as 6 and compares equal
				// to TypeFace.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setTypeIdentity", "(I)V", "GetSetTypeIdentity_IHandler")]
			set {
				const string __id = "setTypeIdentity.(I)V";
				// Only a value type is passed, so unlike the reference setters there is nothing to
				// keep alive and no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getTypePossibility;
#pragma warning disable 0169
		static Delegate GetGetTypePossibilityHandler ()
		{
			if (cb_getTypePossibility == null)
				cb_getTypePossibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypePossibility);
			return cb_getTypePossibility;
		}

		/// <summary>
		/// Returns the possibly overridden TypePossibility as a new local reference; a null Float
		/// becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetTypePossibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObject __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.TypePossibility);
		}
#pragma warning restore 0169

		static Delegate cb_setTypePossibility_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetTypePossibility_Ljava_lang_Float_Handler ()
		{
			if (cb_setTypePossibility_Ljava_lang_Float_ == null)
				cb_setTypePossibility_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTypePossibility_Ljava_lang_Float_);
			return cb_setTypePossibility_Ljava_lang_Float_;
		}

		/// <summary>
		/// The Float reference stays owned by Java; a null native_p0 reaches the setter as null.
		/// </summary>
		static void n_SetTypePossibility_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObject __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Float p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TypePossibility = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.objects']/class[@name='MLObject']/method[@name='getTypePossibility' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float? TypePossibility {
			[Register ("getTypePossibility", "()Ljava/lang/Float;", "GetGetTypePossibilityHandler")]
			get {
				const string __id = "getTypePossibility.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The possibility is a boxed Java Float, so the result can be null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTypePossibility", "(Ljava/lang/Float;)V", "GetSetTypePossibility_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setTypePossibility.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as Java null; the finally block keeps value alive until
					// setTypePossibility returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Shared by every instance and every method above; it uses the same Java class name as the
		/// Register attribute on the class, and all method ids are resolved against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/objects/MLObject", typeof (MLObject));
	}
}
