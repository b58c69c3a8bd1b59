/*
 * Declares the managed face of an AIDL object detector service. IRemoteObjectDecoderDelegate lists
 * three remote calls: initial, detect and destroy. RemoteObjectDecoderDelegate carries the
 * interface descriptor string. The interface's Register attribute names
 * RemoteObjectDecoderDelegateStubInvoker, which the runtime uses to wrap a Java object that
 * implements this interface.
 */
using Android.Runtime;
using System;

namespace Galvorio.Torrelio.Ml.Common.Object
{
	[Register("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate", DoNotGenerateAcw = true)]
	public abstract class RemoteObjectDecoderDelegate : Java.Lang.Object
	{
		[Register("DESCRIPTOR")]
		public const string Descriptor = "com.galvorio.torrelio.ml.common.object.IRemoteObjectDecoderDelegate";

		/// <summary>
		/// The constructor is internal, so code outside this assembly cannot derive from the class,
		/// which only carries the descriptor constant.
		/// </summary>
		internal RemoteObjectDecoderDelegate ()
		{
		}
	}

	[Register("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate", DoNotGenerateAcw = true)]
	[Obsolete("Use the 'RemoteObjectDecoderDelegate' type. This type will be removed in a future release.", true)]
	public abstract class RemoteObjectDecoderDelegateConsts : RemoteObjectDecoderDelegate
	{
		/// <summary>
		/// The Obsolete attribute has its error flag set, so any use fails to compile, and the
		/// private constructor blocks subclassing.
		/// </summary>
		private RemoteObjectDecoderDelegateConsts ()
		{
		}
	}
}

namespace Galvorio.Torrelio.Ml.Common.Object
{
	/// <summary>
	/// The AIDL interface of an object detector, served by RemoteObjectDecoderDelegateStub.
	/// </summary>
	[Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate", "", "Galvorio.Torrelio.Ml.Common.Object.RemoteObjectDecoderDelegateStubInvoker")]
	public interface IRemoteObjectDecoderDelegate : global::Android.OS.IInterface
	{
		int Destroy ();

		global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel> Detect (global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p2);

		int Initial (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p1);
	}
}
