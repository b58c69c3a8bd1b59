using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Milefen.Sunflower
{
    /// <summary>
    /// The namespace follows the Java package com/milefen/sunflower, not this file's folder.
    /// </summary>
    [Register("com/milefen/sunflower/OnlineConfigListener", "", "Com.Milefen.Sunflower.IOnlineConfigListenerInvoker")]
    public interface IOnlineConfigListener : IJavaObject
    {
        [Android.Runtime.Register("onDataReceived", "(Lorg/json/JSONObject;)V", "GetOnDataReceived_Lorg_json_JSONObject_Handler:Com.Milefen.Sunflower.IOnlineConfigListenerInvoker, galneVo")]
        void OnDataReceived(JSONObject p0);
    }
}
