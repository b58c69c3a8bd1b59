/*
 * Obsolete alias of RemoteObjectCreator; the error-level Obsolete attribute and the private
 * constructor block any use or subclassing.
 */
using Android.Runtime;
using System;

namespace Galvorio.Torrelio.Ml.Common.Object {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RemoteObjectCreator' type. This type will be removed in a future release.", true)]
	public abstract partial class RemoteObjectCreatorConsts : global::Galvorio.Torrelio.Ml.Common.Object.RemoteObjectCreator {
		RemoteObjectCreatorConsts () {}
	}
}
