using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Speechrtt
{
	/// <summary>
	/// The peer members of the listener invoker, whose calls forward to the Java listener.
	/// </summary>
	internal partial class IMLSpeechRealTimeTranscriptionListenerInvoker {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionListener", typeof (IMLSpeechRealTimeTranscriptionListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		public IMLSpeechRealTimeTranscriptionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
