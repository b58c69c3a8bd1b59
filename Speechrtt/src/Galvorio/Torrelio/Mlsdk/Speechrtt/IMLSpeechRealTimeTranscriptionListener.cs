/*
 * Binds a Java transcription listener interface to C#, so that Java callbacks about errors,
 * partial results, the start of listening or speech, state changes and voice data can reach .NET
 * code, and so that a Java object implementing the interface can be called from C#. Each Register
 * attribute on the interface gives the Java method name, its JNI signature, and the handler getter
 * and assembly the runtime uses when a .NET class implements the interface. The invoker wraps a
 * Java reference. Each of its methods packs its arguments into a stack-allocated JNI argument
 * array, calls the abstract Java method by name and signature, then frees or keeps alive what it
 * used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Speechrtt
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/interface[@name='MLSpeechRealTimeTranscriptionListener']"
	[Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionListener", "", "Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerInvoker")]
	public interface IMLSpeechRealTimeTranscriptionListener : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// Maps to Java onError(int, String) returning void; when a .NET class implements this
		/// interface, Java calls arrive through the named handler in the invoker.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerInvoker, Galvorio.Torrelio.MlComputerVoiceRealtimetranscription")]
		void OnError (int p0, string? p1);

		[global::Android.Runtime.Register ("onRecognizingResults", "(Landroid/os/Bundle;)V", "GetOnRecognizingResults_Landroid_os_Bundle_Handler:Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerInvoker, Galvorio.Torrelio.MlComputerVoiceRealtimetranscription")]
		void OnRecognizingResults (global::Android.OS.Bundle? p0);

		[global::Android.Runtime.Register ("onStartListening", "()V", "GetOnStartListeningHandler:Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerInvoker, Galvorio.Torrelio.MlComputerVoiceRealtimetranscription")]
		void OnStartListening ();

		[global::Android.Runtime.Register ("onStartingOfSpeech", "()V", "GetOnStartingOfSpeechHandler:Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerInvoker, Galvorio.Torrelio.MlComputerVoiceRealtimetranscription")]
		void OnStartingOfSpeech ();

		[global::Android.Runtime.Register ("onState", "(ILandroid/os/Bundle;)V", "GetOnState_ILandroid_os_Bundle_Handler:Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerInvoker, Galvorio.Torrelio.MlComputerVoiceRealtimetranscription")]
		void OnState (int p0, global::Android.OS.Bundle? p1);

		[global::Android.Runtime.Register ("onVoiceDataReceived", "([BFLandroid/os/Bundle;)V", "GetOnVoiceDataReceived_arrayBFLandroid_os_Bundle_Handler:Galvorio.Torrelio.Mlsdk.Speechrtt.IMLSpeechRealTimeTranscriptionListenerInvoker, Galvorio.Torrelio.MlComputerVoiceRealtimetranscription")]
		void OnVoiceDataReceived (byte[]? p0, float p1, global::Android.OS.Bundle? p2);

	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionListener", DoNotGenerateAcw=true)]
	internal partial class IMLSpeechRealTimeTranscriptionListenerInvoker : global::Java.Lang.Object, IMLSpeechRealTimeTranscriptionListener {

		public unsafe void OnError (int p0, string? p1)
		{
			const string __id = "onError.(ILjava/lang/String;)V";
			// NewString makes a Java copy of p1 held by a local JNI reference, which the finally
			// block deletes whether or not the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				// The id string "name.signature" selects the Java method, and the call dispatches
				// to whatever the wrapped Java object implements.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		public unsafe void OnRecognizingResults (global::Android.OS.Bundle? p0)
		{
			const string __id = "onRecognizingResults.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the Java call returns, so its handle
				// stored in __args stays valid during the call.
				GC.KeepAlive (p0);
			}
		}

		public unsafe void OnStartListening ()
		{
			const string __id = "onStartListening.()V";
			try {
				// With no parameters, null replaces the argument array, and the finally block has
				// nothing to release.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		public unsafe void OnStartingOfSpeech ()
		{
			const string __id = "onStartingOfSpeech.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		public unsafe void OnState (int p0, global::Android.OS.Bundle? p1)
		{
			const string __id = "onState.(ILandroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		public unsafe void OnVoiceDataReceived (byte[]? p0, float p1, global::Android.OS.Bundle? p2)
		{
			const string __id = "onVoiceDataReceived.([BFLandroid/os/Bundle;)V";
			// NewArray copies the managed bytes into a new Java byte array held by a local
			// reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Any writes the Java method made to the array are copied back into p0 before
					// the local reference is dropped, so the caller sees changes to its buffer.
					// This runs only when p0 was non-null.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p2);
			}
		}
	}
}
