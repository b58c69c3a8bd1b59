/*
 * Copies the fields of a Java constants class into C# const values: error codes, language tags
 * such as "en-US", result keys, a scene name, state codes and wave-pane keys. Because they are
 * const, the C# compiler builds each value into its callers, so reading one never crosses into
 * Java. A changed value here therefore reaches callers only when they are recompiled. The Register
 * attributes record each field's Java name for the binding runtime. Apart from the constants, the
 * class holds only the plumbing needed to wrap or create the Java object, through one static
 * member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Speechrtt {
	/// <summary>
	/// <para>Java final class for constant fields.</para>
	/// </summary>
	/// <java-name>com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConstants</java-name>

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConstants", DoNotGenerateAcw=true)]
	public class MLSpeechRealTimeTranscriptionConstants : global::Java.Lang.Object {

		/// <java-name>ERR_INVALIDE_TOKEN</java-name>
		[global::Android.Runtime.Register ("ERR_INVALIDE_TOKEN")]
		public const int ErrInvalideToken = (int) 13219;

		/// <java-name>ERR_NO_NETWORK</java-name>
		[global::Android.Runtime.Register ("ERR_NO_NETWORK")]
		public const int ErrNoNetwork = (int) 13202;

		/// <java-name>ERR_SERVICE_CREDIT</java-name>
		[global::Android.Runtime.Register ("ERR_SERVICE_CREDIT")]
		public const int ErrServiceCredit = (int) 13222;

		/// <java-name>ERR_SERVICE_FREE_USED_UP</java-name>
		[global::Android.Runtime.Register ("ERR_SERVICE_FREE_USED_UP")]
		public const int ErrServiceFreeUsedUp = (int) 13224;

		/// <java-name>ERR_SERVICE_UNAVAILABLE</java-name>
		[global::Android.Runtime.Register ("ERR_SERVICE_UNAVAILABLE")]
		public const int ErrServiceUnavailable = (int) 13203;

		/// <java-name>ERR_SERVICE_UNSUBSCRIBED</java-name>
		[global::Android.Runtime.Register ("ERR_SERVICE_UNSUBSCRIBED")]
		public const int ErrServiceUnsubscribed = (int) 13223;

		/// <java-name>LAN_DE_DE</java-name>
		[global::Android.Runtime.Register ("LAN_DE_DE")]
		public const string LanDeDe = (string) "de-DE";

		/// <java-name>LAN_EN_IN</java-name>
		[global::Android.Runtime.Register ("LAN_EN_IN")]
		public const string LanEnIn = (string) "en-IN";

		/// <java-name>LAN_EN_US</java-name>
		[global::Android.Runtime.Register ("LAN_EN_US")]
		public const string LanEnUs = (string) "en-US";

		/// <java-name>LAN_ES_ES</java-name>
		[global::Android.Runtime.Register ("LAN_ES_ES")]
		public const string LanEsEs = (string) "es-ES";

		/// <java-name>LAN_FR_FR</java-name>
		[global::Android.Runtime.Register ("LAN_FR_FR")]
		public const string LanFrFr = (string) "fr-FR";

		/// <java-name>LAN_ZH_CN</java-name>
		[global::Android.Runtime.Register ("LAN_ZH_CN")]
		public const string LanZhCn = (string) "zh-CN";

		/// <java-name>RESULTS_PARTIALFINAL</java-name>
		[global::Android.Runtime.Register ("RESULTS_PARTIALFINAL")]
		public const string ResultsPartialfinal = (string) "RESULTS_PARTIALFINAL";

		/// <java-name>RESULTS_RECOGNIZING</java-name>
		[global::Android.Runtime.Register ("RESULTS_RECOGNIZING")]
		public const string ResultsRecognizing = (string) "results_recognizing";

		/// <java-name>RESULTS_SENTENCE_OFFSET</java-name>
		[global::Android.Runtime.Register ("RESULTS_SENTENCE_OFFSET")]
		public const string ResultsSentenceOffset = (string) "RESULTS_SENTENCE_OFFSET";

		/// <java-name>RESULTS_WORD_OFFSET</java-name>
		[global::Android.Runtime.Register ("RESULTS_WORD_OFFSET")]
		public const string ResultsWordOffset = (string) "RESULTS_WORD_OFFSET";

		/// <java-name>SCENES_SHOPPING</java-name>
		[global::Android.Runtime.Register ("SCENES_SHOPPING")]
		public const string ScenesShopping = (string) "shopping";

		/// <summary>
		/// <para>Java field {@code STATE_LISTENING}.</para>
		/// </summary>
		/// <java-name>STATE_LISTENING</java-name>
		[global::Android.Runtime.Register ("STATE_LISTENING")]
		public const int StateListening = (int) 1;

		/// <java-name>STATE_NO_NETWORK</java-name>
		[global::Android.Runtime.Register ("STATE_NO_NETWORK")]
		public const int StateNoNetwork = (int) 7;

		/// <java-name>STATE_NO_UNDERSTAND</java-name>
		[global::Android.Runtime.Register ("STATE_NO_UNDERSTAND")]
		public const int StateNoUnderstand = (int) 6;

		/// <summary>
		/// <para>Java field {@code STATE_SERVICE_RECONNECTED}.</para>
		/// </summary>
		/// <java-name>STATE_SERVICE_RECONNECTED</java-name>
		[global::Android.Runtime.Register ("STATE_SERVICE_RECONNECTED")]
		public const int StateServiceReconnected = (int) 43;

		/// <summary>
		/// <para>Java field {@code STATE_SERVICE_RECONNECTING}.</para>
		/// </summary>
		/// <java-name>STATE_SERVICE_RECONNECTING</java-name>
		[global::Android.Runtime.Register ("STATE_SERVICE_RECONNECTING")]
		public const int StateServiceReconnecting = (int) 42;

		/// <java-name>WAVE_PAINE_BIT_WIDTH</java-name>
		[global::Android.Runtime.Register ("WAVE_PAINE_BIT_WIDTH")]
		public const string WavePaineBitWidth = (string) "BIT_WIDTH";

		/// <java-name>WAVE_PAINE_CHANNEL_COUNT</java-name>
		[global::Android.Runtime.Register ("WAVE_PAINE_CHANNEL_COUNT")]
		public const string WavePaineChannelCount = (string) "CHANNEL_COUNT";

		/// <java-name>WAVE_PAINE_ENCODING</java-name>
		[global::Android.Runtime.Register ("WAVE_PAINE_ENCODING")]
		public const string WavePaineEncoding = (string) "ENCODING";

		/// <java-name>WAVE_PAINE_SAMPLE_RATE</java-name>
		[global::Android.Runtime.Register ("WAVE_PAINE_SAMPLE_RATE")]
		public const string WavePaineSampleRate = (string) "SAMPLE_RATE";
		/// <summary>
		/// Handle of the Java class, resolved through the shared member table; reading a const
		/// never touches it.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the inherited Java.Lang.Object machinery at this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the runtime treats as the base line when it checks for managed
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with the object's runtime type; a different type marks a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists, with ownership of the
		/// reference set by transfer.
		/// </summary>
		protected MLSpeechRealTimeTranscriptionConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.speechrtt']/class[@name='MLSpeechRealTimeTranscriptionConstants']/constructor[@name='MLSpeechRealTimeTranscriptionConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MLSpeechRealTimeTranscriptionConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the runtime is wrapping an existing object,
			// so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = null;
				// Creates the Java object for the actual managed type. The handle is bound before
				// FinishCreateInstance, which receives this.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Member table keyed by the JNI class name, shared by every instance of this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/speechrtt/MLSpeechRealTimeTranscriptionConstants", typeof (MLSpeechRealTimeTranscriptionConstants));
	}
}
