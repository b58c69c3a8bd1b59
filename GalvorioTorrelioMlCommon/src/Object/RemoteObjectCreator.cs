/*
 * Holds the Java interface's DESCRIPTOR string as a constant; the internal constructor stops code
 * outside this assembly from deriving from the class.
 */
using Android.Runtime;

namespace Galvorio.Torrelio.Ml.Common.Object {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator", DoNotGenerateAcw=true)]
	public abstract partial class RemoteObjectCreator : global::Java.Lang.Object {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming rule violation", Justification = "Field name must match Android name")]
		[Register ("DESCRIPTOR")]
		public const string Descriptor = "com.galvorio.torrelio.ml.common.object.IRemoteObjectCreator";
		internal RemoteObjectCreator () {}
	}
}
