/*
 * A JNI-registered Java listener whose callbacks become .NET events. Each callback wraps its
 * arguments in an EventArgs subclass and invokes the matching handler field with the sender given
 * at construction. A null handler drops that callback. __IsEmpty reports whether any handler is
 * still set.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Mlsdk.Speechrtt
{
	/// <summary>
	/// The Java listener behind MLSpeechRealTimeTranscription's events: each callback raises the
	/// matching handler with the transcription as sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionListenerImplementor")]
	internal sealed class IMLSpeechRealTimeTranscriptionListenerImplementor : global::Java.Lang.Object, IMLSpeechRealTimeTranscriptionListener
	{
		object sender;

		/// <summary>
		/// The Java peer is built in two steps. StartCreateInstance allocates it, and the base
		/// takes ownership of the local reference. FinishCreateInstance then runs the no-argument
		/// Java constructor on Handle.
		/// </summary>
		public IMLSpeechRealTimeTranscriptionListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public fields rather than events, so callers assign or combine delegates directly and
		/// __IsEmpty can test them for null.
		/// </summary>
		public EventHandler<ErrorEventArgs> OnErrorHandler;
		public EventHandler<RecognizingResultsEventArgs> OnRecognizingResultsHandler;
		public EventHandler OnStartListeningHandler;
		public EventHandler OnStartingOfSpeechHandler;
		public EventHandler<StateEventArgs> OnStateHandler;
		public EventHandler<VoiceDataReceivedEventArgs> OnVoiceDataReceivedHandler;

		/// <summary>
		/// The code and the nullable message pass through unchanged; with no handler set, nothing
		/// is raised.
		/// </summary>
		public void OnError (int p0, string? p1)
		{
			OnErrorHandler?.Invoke (sender, new ErrorEventArgs (p0, p1));
		}

		public void OnRecognizingResults (global::Android.OS.Bundle? p0)
		{
			OnRecognizingResultsHandler?.Invoke (sender, new RecognizingResultsEventArgs (p0));
		}

		public void OnStartListening ()
		{
			OnStartListeningHandler?.Invoke (sender, EventArgs.Empty);
		}

		public void OnStartingOfSpeech ()
		{
			OnStartingOfSpeechHandler?.Invoke (sender, EventArgs.Empty);
		}

		public void OnState (int p0, global::Android.OS.Bundle? p1)
		{
			OnStateHandler?.Invoke (sender, new StateEventArgs (p0, p1));
		}

		/// <summary>
		/// The byte array and Bundle are handed over as received, possibly null, without copying.
		/// </summary>
		public void OnVoiceDataReceived (byte[]? p0, float p1, global::Android.OS.Bundle? p2)
		{
			OnVoiceDataReceivedHandler?.Invoke (sender, new VoiceDataReceivedEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Returns true only when all six handler fields are null; any one set handler makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IMLSpeechRealTimeTranscriptionListenerImplementor value)
		{
			return value.OnErrorHandler == null && value.OnRecognizingResultsHandler == null && value.OnStartListeningHandler == null
				&& value.OnStartingOfSpeechHandler == null && value.OnStateHandler == null && value.OnVoiceDataReceivedHandler == null;
		}
	}

	/// <summary>
	/// Carries the message string beside the code, unlike the single-code ErrorEventArgs in the
	/// Com.Milefen.Cloud.Msc.Util.Http namespace.
	/// </summary>
	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs (int p0, string? p1)
		{
			P0 = p0;
			P1 = p1;
		}

		public int P0 { get; }
		public string? P1 { get; }
	}

	public class RecognizingResultsEventArgs : EventArgs
	{
		public RecognizingResultsEventArgs (global::Android.OS.Bundle? p0)
		{
			P0 = p0;
		}

		public global::Android.OS.Bundle? P0 { get; }
	}

	public class StateEventArgs : EventArgs
	{
		public StateEventArgs (int p0, global::Android.OS.Bundle? p1)
		{
			P0 = p0;
			P1 = p1;
		}

		public int P0 { get; }
		public global::Android.OS.Bundle? P1 { get; }
	}

	public class VoiceDataReceivedEventArgs : EventArgs
	{
		public VoiceDataReceivedEventArgs (byte[]? p0, float p1, global::Android.OS.Bundle? p2)
		{
			P0 = p0;
			P1 = p1;
			P2 = p2;
		}

		public byte[]? P0 { get; }
		public float P1 { get; }
		public global::Android.OS.Bundle? P2 { get; }
	}
}
