/*
 * Lets C# code both receive and make the Java payment-finished callback. IPayResultListener is the
 * managed form of the Java interface. IPayResultListenerInvoker wraps a Java object that
 * implements it: managed calls go out through OnPayFinish, and Java calls come back in through
 * n_OnPayFinish. IPayResultListenerImplementor is a Java peer whose OnPayFinish turns each
 * callback into a Handler call carrying a PayResultEventArgs. The seven arguments keep the same
 * order at every step: context, string, int, string, int, Long, string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Base.BJ.Paysdk.Listener
{
    /// <summary>
    /// The third argument names the invoker type used when a Java object implementing this
    /// interface reaches managed code.
    /// </summary>
    [Register("com/base/bj/paysdk/listener/PayResultListener", "", "Com.Base.BJ.Paysdk.Listener.IPayResultListenerInvoker")]
    public interface IPayResultListener : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The connector names the static handler getter on the invoker and the assembly that holds
        /// it. The JNI signature must match the Java method exactly.
        /// </summary>
        [Register("onPayFinish", "(Landroid/content/Context;Ljava/lang/String;ILjava/lang/String;ILjava/lang/Long;Ljava/lang/String;)V", "GetOnPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_Handler:Com.Base.BJ.Paysdk.Listener.IPayResultListenerInvoker, TrPayLib")]
        void OnPayFinish(Android.Content.Context p0, string p1, int p2, string p3, int p4, Java.Lang.Long p5, string p6);
    }

    [Register("com/base/bj/paysdk/listener/PayResultListener", DoNotGenerateAcw = true)]
    internal class IPayResultListenerInvoker : global::Java.Lang.Object, IPayResultListener
    {
        /// <summary>
        /// Static member table for the Java interface type. Validate uses it to check the type of
        /// incoming handles.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/base/bj/paysdk/listener/PayResultListener", typeof(IPayResultListenerInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Returns the per-instance class of the wrapped object, not the interface type, so
            // lookups see the concrete Java class.
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is created in the constructor
        /// and released in Dispose, and OnPayFinish resolves its method ID against it.
        /// </summary>
        IntPtr class_ref;

        public static IPayResultListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IPayResultListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Rejects any handle whose object does not implement the Java interface. The error
            // message names the object's actual Java class.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.base.bj.paysdk.listener.PayResultListener'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The reference is deleted and then zeroed, so a second Dispose skips the delete
            // instead of freeing the same global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a wrong handle throws before this
        /// wrapper takes ownership of it.
        /// </summary>
        public IPayResultListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one so it
            // outlives this call, and then the local reference is freed.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        static Delegate cb_onPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_;

        /// <summary>
        /// Builds the native-callable delegate on first request and reuses it afterwards. The
        /// interface's Register attribute names this getter.
        /// </summary>
        static Delegate GetOnPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_Handler()
        {
            if (cb_onPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_ == null)
                cb_onPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLILILL_V(n_OnPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_));
            return cb_onPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls onPayFinish on a managed implementation. Object arguments use
        /// DoNotTransfer because the Java caller still owns those references. The two ints arrive
        /// as plain values and are passed through unchanged.
        /// </summary>
        static void n_OnPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6)
        {
            IPayResultListener __this = global::Java.Lang.Object.GetObject<IPayResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Content.Context p0 = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long p5 = global::Java.Lang.Object.GetObject<Java.Lang.Long>(native_p5, JniHandleOwnership.DoNotTransfer);
            string p6 = JNIEnv.GetString(native_p6, JniHandleOwnership.DoNotTransfer);
            __this.OnPayFinish(p0, p1, p2, p3, p4, p5, p6);
        }

        /// <summary>
        /// Cached method ID, looked up against class_ref on the first call. Zero means it has not
        /// been resolved yet.
        /// </summary>
        IntPtr id_onPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_;

        public unsafe void OnPayFinish(Android.Content.Context p0, string p1, int p2, string p3, int p4, Java.Lang.Long p5, string p6)
        {
            if (id_onPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_ == IntPtr.Zero)
                id_onPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onPayFinish", "(Landroid/content/Context;Ljava/lang/String;ILjava/lang/String;ILjava/lang/Long;Ljava/lang/String;)V");
            // Each managed string becomes a new Java local reference, and all three are deleted
            // after the call.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            IntPtr native_p6 = JNIEnv.NewString(p6);
            JValue* __args = stackalloc JValue[7];
            // A null Context or Long is sent as a zero handle, which Java receives as null.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(native_p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5 == null ? IntPtr.Zero : p5.Handle);
            __args[6] = new JValue(native_p6);
            // Invoked on the wrapped Java object's handle, so it dispatches to that object's own
            // onPayFinish.
            JNIEnv.CallVoidMethod(Handle, id_onPayFinish_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ILjava_lang_Long_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p1);
            JNIEnv.DeleteLocalRef(native_p3);
            JNIEnv.DeleteLocalRef(native_p6);
        }
    }

    /// <summary>
    /// payReustListener 监听
    /// </summary>
    [Register("mono/com/base/bj/paysdk/listener/PayResultListenerImplementor")]
    internal sealed class IPayResultListenerImplementor : global::Java.Lang.Object, IPayResultListener
    {
        /// <summary>
        /// Object reported as the sender on every Handler call.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates the Java peer through its no-argument constructor in two steps. The base takes
        /// over the local reference from StartCreateInstance before FinishCreateInstance runs the
        /// constructor on Handle.
        /// </summary>
        public IPayResultListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/base/bj/paysdk/listener/PayResultListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// A plain public field, not an event. While it is null, callbacks from Java are ignored.
        /// </summary>
        public EventHandler<PayResultEventArgs> Handler;
        public void OnPayFinish(Android.Content.Context p0, string p1, int p2, string p3, int p4, Java.Lang.Long p5,  string p6)
        {

            if (Handler != null)
            {
                // Each callback allocates a new args object holding the seven values in the order
                // Java passed them.
                Handler(sender, new PayResultEventArgs(p0, p1, p2, p3, p4, p5, p6));
            }
        }

        /// <summary>
        /// Returns true when no handler is attached.
        /// </summary>
        internal static bool __IsEmpty(IPayResultListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
    /// <summary>
    /// Read-only holder for the seven callback values. P0 through P6 return them in constructor
    /// order, with P2 and P4 holding the two ints.
    /// </summary>
    public class PayResultEventArgs : EventArgs
    {
        private Android.Content.Context  p0;
        private string p1;
        private int p2;
        private string p3;
        private int p4;
        private Java.Lang.Long p5;
        private string p6;
        
        public PayResultEventArgs(Android.Content.Context  p0, string p1, int p2, string p3, int p4, Java.Lang.Long p5, string p6)
        {
          
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.p4 = p4;
            this.p5 = p5;
            this.p6 = p6;
            
        }
        public  Android.Content.Context  P0
        {
            get { return p0; }
        }
        public string P1
        {
            get { return p1; }
        }
        public int P2
        {
            get { return p2; }
        }
        public string P3
        {
            get { return p3; }
        }
        public int P4
        {
            get { return p4; }
        }
        public Java.Lang.Long P5
        {
            get { return p5; }
        }
        public string P6
        {
            get { return p6; }
        }
    }
}
