/*
 * Exposes a Java enum of payment result codes to C# through JNI. Each member forwards to the Java
 * side by name and type signature through the shared _members table. The two static properties
 * read enum constants, Id and Name call the Java getters and setters, and ValueOf and Values call
 * the Java static methods. Object references returned by Java are local, and each one is passed on
 * with TransferLocalRef, so the managed wrapper or converter takes it over and no code here
 * deletes it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Base.BJ.Paysdk.Domain
{
    [global::Android.Runtime.Register("com/base/bj/paysdk/domain/TrPayResult", DoNotGenerateAcw = true)]
    public sealed class TrPayResult : global::Java.Lang.Enum
    {
        /// <summary>
        /// Binds the managed type to the Java class path. Every field and method lookup below is
        /// resolved against this path, so it must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/base/bj/paysdk/domain/TrPayResult", typeof (TrPayResult));

        /// <summary>
        /// Used when wrapping an existing Java object. The transfer value decides whether this
        /// wrapper takes over the reference handle or leaves it with the caller.
        /// </summary>
        internal TrPayResult(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }  

        /// <summary>
        /// Handle of the Java class itself, the same value that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
               return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// 支付结果码，成功表示支付成功，其他都是错误的
        /// </summary>
        [Register ("RESULT_CODE_FAIL")]
        public static global::Com.Base.BJ.Paysdk.Domain.TrPayResult ResultCodeFail {
            get {
                // Reads the static field again on every get instead of caching it. The field is
                // named together with its type descriptor, and GetObject takes over the local
                // reference that the read returns.
                TrPayResult __result = global::Java.Lang.Object.GetObject<global::Com.Base.BJ.Paysdk.Domain.TrPayResult> (_members.StaticFields.GetObjectValue ("RESULT_CODE_FAIL.Lcom/base/bj/paysdk/domain/TrPayResult;").Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
        }

        /// <summary>
        /// 支付结果码，成功表示支付成功，其他都是错误的
        /// </summary>
        [Register ("RESULT_CODE_SUCC")]
        public static global::Com.Base.BJ.Paysdk.Domain.TrPayResult ResultCodeSucc {
            get {
                // Same lookup as ResultCodeFail, for the other enum constant.
                TrPayResult __result = global::Java.Lang.Object.GetObject<global::Com.Base.BJ.Paysdk.Domain.TrPayResult> (_members.StaticFields.GetObjectValue ("RESULT_CODE_SUCC.Lcom/base/bj/paysdk/domain/TrPayResult;").Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
        }

        public unsafe int Id {
            [Register ("getId", "()I", "")]
            get {
                // A nonvirtual call, so the getId declared on this Java class runs even if a
                // subclass overrides it.
                int __result = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getId.()I", this, null);
                return __result;
            }
            [Register ("setId", "(I)V", "")]
            set {
                // Reserves one argument slot on the stack. The int is passed by value, so nothing
                // has to be released after the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setId.(I)V", this, __args);
            }
        }

        public unsafe string Name {
            [Register ("getName", "()Ljava/lang/String;", "")]
            get {
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setName", "(Ljava/lang/String;)V", "")]
            set {
                // Creates a Java string local reference. The finally block frees it, so it is
                // released even when the Java setter throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Passes the int to the Java static valueOf. The Java code decides which constant that int
        /// maps to.
        /// </summary>
        [Register ("valueOf", "(I)Lcom/base/bj/paysdk/domain/TrPayResult;", "")]
        public static unsafe global::Com.Base.BJ.Paysdk.Domain.TrPayResult ValueOf (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/base/bj/paysdk/domain/TrPayResult;", __args);
            return global::Java.Lang.Object.GetObject<global::Com.Base.BJ.Paysdk.Domain.TrPayResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/base/bj/paysdk/domain/TrPayResult;", "")]
        public static unsafe global::Com.Base.BJ.Paysdk.Domain.TrPayResult ValueOf (string p0)
        {
            // The string argument follows the same create-and-free pattern as the Name setter. The
            // result reference is handed to GetObject before the finally block runs.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/base/bj/paysdk/domain/TrPayResult;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Base.BJ.Paysdk.Domain.TrPayResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("values", "()[Lcom/base/bj/paysdk/domain/TrPayResult;", "")]
        public static unsafe global::Com.Base.BJ.Paysdk.Domain.TrPayResult[] Values ()
        {
            // The Java array is converted into a managed TrPayResult array. TransferLocalRef lets
            // the conversion release the Java array reference afterwards.
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/base/bj/paysdk/domain/TrPayResult;", null);
            return (global::Com.Base.BJ.Paysdk.Domain.TrPayResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Base.BJ.Paysdk.Domain.TrPayResult));
        }
    }
}
