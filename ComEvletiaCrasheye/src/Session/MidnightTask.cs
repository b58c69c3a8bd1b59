/*
 * Lets managed code create a Java runnable from an Android Context, call its run method and read
 * the static getMillisSecondBeforeMidnight value, each through JNI using the shared _members
 * table, which finds the Java class and methods by the signature strings given. When Java calls
 * run on a managed subclass, GetRunHandler supplies n_Run, which forwards to the managed Run
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Evletia.Crasheye.Session
{
    [Register ("com/evletia/crasheye/session/MidnightTask", DoNotGenerateAcw=true)]
    public class MidnightTask : Java.Lang.Object, IRunnable
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected MidnightTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe MidnightTask (global::Android.Content.Context context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when this object is built for a Java instance that exists, and
            // creating another here would tie the wrapper to a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // GetType() lets a subclass create its own Java type; the local reference returned
                // goes to SetHandle, which takes ownership, before FinishCreateInstance runs the
                // Java constructor with the same context argument.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the context wrapper reachable until the JNI calls above have used its
                // handle.
                GC.KeepAlive (context);
            }
        }

        static Delegate cb_run;

        public static unsafe long MillisSecondBeforeMidnight {
            [Register ("getMillisSecondBeforeMidnight", "()J", "")]
            get {
                var __rm = _members.StaticMethods.InvokeInt64Method ("getMillisSecondBeforeMidnight.()J", null);
                return __rm;
            }
        }

        static Delegate GetRunHandler ()
        {
            // Built on first use and then cached, so the runtime gets the same delegate on later
            // calls.
            if (cb_run == null)
                cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
            return cb_run;
        }

        static void n_Run (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evletia.Crasheye.Session.MidnightTask __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Session.MidnightTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual Run so a managed override handles Java's call.
            __this.Run ();
        }

        [Register ("run", "()V", "GetRunHandler")]
        public virtual unsafe void Run ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/session/MidnightTask", typeof (MidnightTask));
    }
}
