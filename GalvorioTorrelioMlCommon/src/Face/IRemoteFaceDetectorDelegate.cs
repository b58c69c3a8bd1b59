/*
 * Gives C# access to the Java IRemoteFaceDetectorDelegate interface. RemoteFaceDetectorDelegate
 * carries its descriptor, and RemoteFaceDetectorDelegateConsts is marked obsolete as an error, so
 * any use fails to compile. The interface lists destroy, detect and initialize, and its Register
 * attribute names RemoteFaceDetectorDelegateStubInvoker as the wrapper for Java objects.
 */
using System;
using Android.Runtime;
using JavaObject = Java.Lang.Object;

namespace Galvorio.Torrelio.Ml.Common.Face {
	[Register("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate", DoNotGenerateAcw=true)]
	public abstract class RemoteFaceDetectorDelegate : JavaObject {
		[Register ("DESCRIPTOR")]
		public const string Descriptor = "com.galvorio.torrelio.ml.common.face.IRemoteFaceDetectorDelegate";

		/// <summary>
		/// The internal constructor keeps code outside this assembly from subclassing the type.
		/// </summary>
		internal RemoteFaceDetectorDelegate ()
		{
		}
	}

	[Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RemoteFaceDetectorDelegate' type. This type will be removed in a future release.", true)]
	public abstract class RemoteFaceDetectorDelegateConsts : global::Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegate {
		/// <summary>
		/// The private constructor leaves no way to derive from or instantiate this type.
		/// </summary>
		private RemoteFaceDetectorDelegateConsts ()
		{
		}
	}
}

namespace Galvorio.Torrelio.Ml.Common.Face
{
	/// <summary>
	/// The AIDL interface of a face detector, served by RemoteFaceDetectorDelegateStub.
	/// </summary>
	[Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate", "", "Galvorio.Torrelio.Ml.Common.Face.RemoteFaceDetectorDelegateStubInvoker")]
	public interface IRemoteFaceDetectorDelegate : global::Android.OS.IInterface
	{
		int Destroy ();

		global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel> Detect (global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel p2);

		int Initialize (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel p1);
	}
}
