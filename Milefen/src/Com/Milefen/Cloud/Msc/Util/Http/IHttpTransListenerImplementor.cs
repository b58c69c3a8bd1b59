/*
 * Adapts C# delegates to the Java HttpTransListener interface: the Java peer calls each On*
 * method, which forwards to the matching public handler field if one is set. Void callbacks raise
 * an EventHandler with the stored sender; OnBuffer and OnStart return the handler's int, or 0 when
 * no handler is set. __IsEmpty reports whether every handler field is null.
 */
using System;


using Android.Runtime;

namespace Com.Milefen.Cloud.Msc.Util.Http
{
    [global::Android.Runtime.Register ("mono/com/milefen/cloud/msc/util/http/HttpTransListenerImplementor")]
    sealed class IHttpTransListenerImplementor : global::Java.Lang.Object, global::Com.Milefen.Cloud.Msc.Util.Http.IHttpTransListener
    {
        private object sender;

        public HttpTransOnBufferHandler OnBufferHandler;

        public EventHandler OnCancelHandler;

        public EventHandler<ErrorEventArgs> OnErrorHandler;

        public EventHandler OnFinishHandler;

        public HttpTransOnStartHandler OnStartHandler;

        public IHttpTransListenerImplementor(object sender) :
            base(JNIEnv.StartCreateInstance("mono/com/milefen/cloud/msc/util/http/HttpTransListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            // The base constructor only starts creating the Java instance; this call runs the Java
            // constructor once the handle exists.
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        public int OnBuffer(byte[] p0, int p1)
        {
            if (OnBufferHandler != null)
            {
                return OnBufferHandler(p0, p1);
            }
            return 0;
        }

        public void OnCancel()
        {
            if (OnCancelHandler != null)
            {
                OnCancelHandler(sender, new EventArgs());
            }
        }

        public void OnError(int p0)
        {
            if (OnErrorHandler != null)
            {
                // The raw Java error code p0 is passed into ErrorEventArgs for subscribers.
                OnErrorHandler(sender, new ErrorEventArgs(p0));
            }
        }

        public void OnFinish()
        {
            if (OnFinishHandler != null)
            {
                OnFinishHandler(sender, new EventArgs());
            }
        }

        public int OnStart(long p0, string p1, string p2, string p3, string p4, string p5)
        {
            if (OnStartHandler != null)
            {
                return OnStartHandler(p0, p1, p2, p3, p4, p5);
            }
            return 0;
        }

        internal static bool __IsEmpty(IHttpTransListenerImplementor value)
        {
            // True only when all five handler fields are null, so no callback would do anything.
            return value.OnBufferHandler == null && value.OnCancelHandler == null && value.OnErrorHandler == null && value.OnFinishHandler == null && value.OnStartHandler == null;
        }
    }
}
