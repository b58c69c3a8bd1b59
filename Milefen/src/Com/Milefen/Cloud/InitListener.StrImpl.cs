/*
 * Binds the Java callback interface com/milefen/cloud/InitListener to C#, so Java can call OnInit
 * with one int.
 */
using Java.Interop;

using Android.Runtime;

namespace Com.Milefen.Cloud
{    
    [Register("com/milefen/cloud/InitListener", "", "Com.Milefen.Cloud.IInitListenerInvoker")]
    public interface IInitListener : IJavaObject
    {
        [Android.Runtime.Register("onInit", "(I)V", "GetOnInit_IHandler:Com.Milefen.Cloud.IInitListenerInvoker, galneVo")]
        void OnInit(int p0);
    }
}
