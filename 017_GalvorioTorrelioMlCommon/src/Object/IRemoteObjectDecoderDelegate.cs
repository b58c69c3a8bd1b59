using Android.Runtime;
using System;

namespace Galvorio.Torrelio.Ml.Common.Object
{
	[Register("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate", DoNotGenerateAcw = true)]
	public abstract class RemoteObjectDecoderDelegate : Java.Lang.Object
	{
		/// <summary>
		/// The Register name ties this constant to the Java DESCRIPTOR field.
		/// </summary>
		[Register("DESCRIPTOR")]
		public const string Descriptor = "com.galvorio.torrelio.ml.common.object.IRemoteObjectDecoderDelegate";

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from the class.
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
		/// The private constructor means no instance of this obsolete type can ever be created.
		/// </summary>
		private RemoteObjectDecoderDelegateConsts ()
		{
		}
	}
}
