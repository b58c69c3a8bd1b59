/*
 * Declares the managed face of a Java interface, letting .NET code call a Java object through it.
 * Each member's Register attribute maps it to a Java method name and JNI signature, plus the
 * invoker handler that bridges the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvorio.Torrelio.Apptouch {

	/// <java-name>
	/// com/galvorio/torrelio/apptouch/AppTouchClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/apptouch/AppTouchClient", "", "Com.Galvorio.Torrelio.Apptouch.IAppTouchClientInvoker")]
	public interface IAppTouchClient : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The JNI signature ()Z marks a no-argument Java method returning boolean.
		/// </summary>
		bool HasPrivacy {
			[global::Android.Runtime.Register ("hasPrivacy", "()Z", "GetHasPrivacyHandler:Com.Galvorio.Torrelio.Apptouch.IAppTouchClientInvoker, GalvorioApptouchSDK")] get;
		}

		/// <summary>
		/// Takes an Android Context; the Java List it returns is exposed as a nullable string list.
		/// </summary>
		[global::Android.Runtime.Register ("getTORRELIOPackageName", "(Landroid/content/Context;)Ljava/util/List;", "GetGetTORRELIOPackageName_Landroid_content_Context_Handler:Com.Galvorio.Torrelio.Apptouch.IAppTouchClientInvoker, GalvorioApptouchSDK")]
		global::System.Collections.Generic.IList<string>? GetTORRELIOPackageName (global::Android.Content.Context? p0);

		[global::Android.Runtime.Register ("getResolveErrorIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "GetGetResolveErrorIntent_Landroid_content_Context_Handler:Com.Galvorio.Torrelio.Apptouch.IAppTouchClientInvoker, GalvorioApptouchSDK")]
		global::Android.Content.Intent? GetResolveErrorIntent (global::Android.Content.Context? p0);

		[global::Android.Runtime.Register ("isTORRELIOCoreAvailable", "(Landroid/content/Context;)I", "GetIsTORRELIOCoreAvailable_Landroid_content_Context_Handler:Com.Galvorio.Torrelio.Apptouch.IAppTouchClientInvoker, GalvorioApptouchSDK")]
		int IsTORRELIOCoreAvailable (global::Android.Content.Context? p0);
	}
}
