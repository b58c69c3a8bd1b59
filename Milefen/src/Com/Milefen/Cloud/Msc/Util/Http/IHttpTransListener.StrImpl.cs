/*
 * Exposes the Java interface com/milefen/cloud/msc/util/http/HttpTransListener to C#, with one
 * member for each of its five callbacks. Each Register attribute pairs a Java method name and JNI
 * signature with the invoker handler that marshals the call.
 */
using System;

using Android.Runtime;

namespace Com.Milefen.Cloud.Msc.Util.Http
{
    /// <summary>
    /// The third argument names the invoker type used to wrap a Java object implementing this
    /// interface for C#.
    /// </summary>
    [Register("com/milefen/cloud/msc/util/http/HttpTransListener", "", "Com.Milefen.Cloud.Msc.Util.Http.IHttpTransListenerInvoker")]
    public interface IHttpTransListener : IJavaObject
    {
        /// <summary>
        /// Each handler name is looked up in IHttpTransListenerInvoker in assembly galneVo, so
        /// renaming either one breaks binding.
        /// </summary>
        [Android.Runtime.Register("onBuffer", "([BI)I", "GetOnBuffer_arrayBIHandler:Com.Milefen.Cloud.Msc.Util.Http.IHttpTransListenerInvoker, galneVo")]
        int OnBuffer(byte[] p0, int p1);

        [Android.Runtime.Register("onCancel", "()V", "GetOnCancelHandler:Com.Milefen.Cloud.Msc.Util.Http.IHttpTransListenerInvoker, galneVo")]
        void OnCancel();

        [Android.Runtime.Register("onError", "(I)V", "GetOnError_IHandler:Com.Milefen.Cloud.Msc.Util.Http.IHttpTransListenerInvoker, galneVo")]
        void OnError(int p0);

        [Android.Runtime.Register("onFinish", "()V", "GetOnFinishHandler:Com.Milefen.Cloud.Msc.Util.Http.IHttpTransListenerInvoker, galneVo")]
        void OnFinish();

        /// <summary>
        /// The JNI signature means a Java long and five Java strings in and a Java int out, in the
        /// same order as the C# parameters.
        /// </summary>
        [Android.Runtime.Register("onStart", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetOnStart_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Milefen.Cloud.Msc.Util.Http.IHttpTransListenerInvoker, galneVo")]
        int OnStart(long p0, string p1, string p2, string p3, string p4, string p5);
    }
}
