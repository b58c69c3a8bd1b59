/*
 * Exposes a Java class built on java.util.HashMap, and its nested Container, to managed code by
 * forwarding every call through JNI, looked up by Java name plus signature string. Managed calls
 * go through the shared _members table to the Java method. When Java calls an overridable method
 * on a managed subclass, the handler delegate named in the Register attribute routes the call into
 * an n_* static method. That method recovers the managed object and calls the virtual method.
 * String arguments become JNI local references that are deleted in finally blocks, and Container
 * reads and writes its two Java fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='TransactionsDatabase']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/TransactionsDatabase", DoNotGenerateAcw=true)]
	public partial class TransactionsDatabase : global::Java.Util.HashMap {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='TransactionsDatabase']/method[@name='closeStartedTransaction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("closeStartedTransaction", "(Ljava/lang/String;)Z", "GetCloseStartedTransaction_Ljava_lang_String_Handler")]
		public virtual unsafe bool CloseStartedTransaction (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack is enough for the single String parameter, and it
				// is valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The key joins the Java method name with its JNI signature: one java.lang.String
				// in and a boolean (Z) out. A virtual invoke lets a Java-side override run.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("closeStartedTransaction.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Deleting in finally frees the string reference even when the Java method throws.
				// Without it, local references would pile up in the calling thread's JNI local
				// table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback. It is built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_closeStartedTransaction_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The method name matches the third Register argument above, which is how the runtime
		/// finds it when registering native methods for a managed subclass. Warning 0169 is
		/// silenced because nothing in C# calls it directly.
		/// </summary>
		static Delegate GetCloseStartedTransaction_Ljava_lang_String_Handler ()
		{
			if (cb_closeStartedTransaction_Ljava_lang_String_ == null)
				cb_closeStartedTransaction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CloseStartedTransaction_Ljava_lang_String_);
			return cb_closeStartedTransaction_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java invokes closeStartedTransaction on an object with a managed peer.
		/// DoNotTransfer is used because Java still owns the this and name references it passed in.
		/// </summary>
		static bool n_CloseStartedTransaction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.TransactionsDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method rather than Java makes a managed override, if any, handle
			// the call.
			var __ret = __this.CloseStartedTransaction (name);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// One member table per Java class, shared by all instances. It resolves and caches method
		/// and field IDs from the name-and-signature strings used throughout this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/TransactionsDatabase", typeof (TransactionsDatabase));

		/// <summary>
		/// Constant mirrored from the Java class; in C# it is a compile-time value, so reading it
		/// costs no JNI call.
		/// </summary>
		[Register ("TransName")]
		protected const string TransName = "TStart:name:";

		/// <summary>
		/// Raw JNI class handle for this Java type, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java object wrapper which Java class and
		/// managed type this binding level represents, so base-class calls dispatch correctly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this wrapper takes
		/// ownership of the handle.
		/// </summary>
		protected TransactionsDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='TransactionsDatabase']/constructor[@name='TransactionsDatabase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TransactionsDatabase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a subclass or the runtime already attached a Java object, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance produces the Java object for the runtime type, SetHandle takes
			// over its local reference, and FinishCreateInstance completes construction with the
			// same "()V" signature. The three steps must stay in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='TransactionsDatabase']/method[@name='getStartedTransactionContainer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStartedTransactionContainer", "(Ljava/lang/String;)Lcom/evletia/crasheye/TransactionsDatabase$Container;", "GetGetStartedTransactionContainer_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Evletia.Crasheye.TransactionsDatabase.Container? GetStartedTransactionContainer (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The signature ends in TransactionsDatabase$Container, the JNI spelling of the
				// nested Java class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStartedTransactionContainer.(Ljava/lang/String;)Lcom/evletia/crasheye/TransactionsDatabase$Container;", this, __args);
				// TransferLocalRef hands the returned reference to GetObject, which releases it
				// after producing the managed wrapper. The nullable return type lets a null Java
				// result come back as null.
				return global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.TransactionsDatabase.Container> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getStartedTransactionContainer,
		/// built once on first request.
		/// </summary>
		static Delegate? cb_getStartedTransactionContainer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetStartedTransactionContainer_Ljava_lang_String_Handler ()
		{
			if (cb_getStartedTransactionContainer_Ljava_lang_String_ == null)
				cb_getStartedTransactionContainer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStartedTransactionContainer_Ljava_lang_String_);
			return cb_getStartedTransactionContainer_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls on a managed subclass. It unwraps this and the name, runs the
		/// virtual method, and hands back a JNI handle.
		/// </summary>
		static IntPtr n_GetStartedTransactionContainer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.TransactionsDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Container result into a new local reference,
			// which becomes the return value seen by Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStartedTransactionContainer (name));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='TransactionsDatabase.Container']"
		[global::Android.Runtime.Register ("com/evletia/crasheye/TransactionsDatabase$Container", DoNotGenerateAcw=true)]
		public partial class Container : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='TransactionsDatabase.Container']/field[@name='timestamp']"
			[Register ("timestamp")]
			public global::Java.Lang.Long? Timestamp {
				// Each read fetches the Java field afresh. The type is a boxed java.lang.Long, so
				// the value can be null.
				get {
					const string __id = "timestamp.Ljava/lang/Long;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "timestamp.Ljava/lang/Long;";
					// The local reference made from the value is deleted once SetValue returns,
					// because the Java field keeps its own reference to the object.
					var native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='TransactionsDatabase.Container']/field[@name='transid']"
			[Register ("transid")]
			public string? Transid {
				// Reads the Java String field and copies it into a managed string.
				// TransferLocalRef lets GetString free the returned reference.
				get {
					const string __id = "transid.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "transid.Ljava/lang/String;";
					// The managed string is copied into a new Java string for the field, and that
					// temporary reference is released in finally.
					var native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Separate member table for the nested class, keyed by its JNI name with the $
			/// separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/TransactionsDatabase$Container", typeof (TransactionsDatabase.Container));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Container; used when Java objects are surfaced to managed
			/// code.
			/// </summary>
			protected Container (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye']/class[@name='TransactionsDatabase.Container']/constructor[@name='TransactionsDatabase.Container' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/evletia/crasheye/TransactionsDatabase;Ljava/lang/Long;Ljava/lang/String;)V", "")]
			public unsafe Container (global::Com.Evletia.Crasheye.TransactionsDatabase ? __self, global::Java.Lang.Long? timestamp, string? transid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java constructor takes the enclosing TransactionsDatabase as its first
				// parameter, so the signature is built from the JNI name of the declaring type,
				// for example
				// "(Lcom/evletia/crasheye/TransactionsDatabase;Ljava/lang/Long;Ljava/lang/String;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Ljava/lang/Long;Ljava/lang/String;)V";
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_transid = JNIEnv.NewString (transid);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// __self is passed as the enclosing outer instance and fills the first slot of
					// the signature.
					__args [0] = new JniArgumentValue (__self);
					__args [1] = new JniArgumentValue (timestamp);
					__args [2] = new JniArgumentValue (native_transid);
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_transid);
					// Only handles of __self and timestamp went into the argument slots, so
					// KeepAlive stops their wrappers from being collected, and their Java objects
					// released, before the constructor call finishes.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (timestamp);
				}
			}

		}
	}
}
