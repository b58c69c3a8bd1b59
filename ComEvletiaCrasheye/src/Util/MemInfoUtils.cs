/*
 * Binds a Java memory-information utility whose two static getters return MemInfo objects. The
 * nested MemInfo class exposes five long fields: buffers, cached, memAvailable, memFree and
 * memTotal. These are read and written directly on the Java object rather than copied into managed
 * fields. The outer and nested classes each keep their own member table, keyed by their JNI class
 * names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/util/MemInfoUtils", DoNotGenerateAcw=true)]
	public sealed partial class MemInfoUtils : global::Java.Lang.Object {

		/// <summary>
		/// Outer member table, used by the constructor and by the CurrentMemInfo and LastMemInfo
		/// getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/util/MemInfoUtils", typeof (MemInfoUtils));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils.MemInfo']"
		[global::Android.Runtime.Register ("com/evletia/crasheye/util/MemInfoUtils$MemInfo", DoNotGenerateAcw=true)]
		public partial class MemInfo : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils.MemInfo']/field[@name='buffers']"
			[Register ("buffers")]
			public long Buffers {
				get {
					const string __id = "buffers.J";

					// J is the JNI type for long. Each read goes to the Java object, so two reads
					// can differ if Java code updates the field in between.
					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "buffers.J";

					// Writes straight into the Java object, so Java code holding the same MemInfo
					// sees the change.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils.MemInfo']/field[@name='cached']"
			[Register ("cached")]
			public long Cached {
				get {
					const string __id = "cached.J";

					// Same direct field read as Buffers, here for the cached field.
					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "cached.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils.MemInfo']/field[@name='memAvailable']"
			[Register ("memAvailable")]
			public long MemAvailable {
				get {
					const string __id = "memAvailable.J";

					// Same direct field read as Buffers, here for memAvailable.
					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "memAvailable.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils.MemInfo']/field[@name='memFree']"
			[Register ("memFree")]
			public long MemFree {
				get {
					const string __id = "memFree.J";

					// Same direct field read as Buffers, here for memFree.
					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "memFree.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils.MemInfo']/field[@name='memTotal']"
			[Register ("memTotal")]
			public long MemTotal {
				get {
					const string __id = "memTotal.J";

					// Same direct field read as Buffers, here for memTotal.
					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "memTotal.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}
			/// <summary>
			/// The nested table uses the $ form of the class name. A static readonly field is
			/// initialized before any member of MemInfo first uses it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/util/MemInfoUtils$MemInfo", typeof (MemInfoUtils.MemInfo));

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
			/// Wraps an existing Java MemInfo, such as the ones returned by the static getters
			/// below.
			/// </summary>
			protected MemInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils.MemInfo']/constructor[@name='MemInfoUtils.MemInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MemInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a handle is already attached; otherwise the
				// Start, SetHandle and Finish steps below run in order.
				if (Handle != IntPtr.Zero)
					return;

				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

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

		internal MemInfoUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils']/constructor[@name='MemInfoUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MemInfoUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read of this property calls the Java getter again, with no managed caching, so
		/// repeated reads return whatever object Java hands back at that moment.
		/// </summary>
		public static unsafe global::Com.Evletia.Crasheye.Util.MemInfoUtils.MemInfo CurrentMemInfo{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils']/method[@name='getCurrentMemInfo' and count(parameter)=0]"
			[Register ("getCurrentMemInfo", "()Lcom/evletia/crasheye/util/MemInfoUtils$MemInfo;", "")]
			get {
				// The returned reference is transferred to GetObject, which wraps it and releases
				// the local reference.
				return global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.Util.MemInfoUtils.MemInfo> (_members.StaticMethods.InvokeObjectMethod ("getCurrentMemInfo.()Lcom/evletia/crasheye/util/MemInfoUtils$MemInfo;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike CurrentMemInfo, this property is declared nullable, so callers need to handle a
		/// null result.
		/// </summary>
		public static unsafe global::Com.Evletia.Crasheye.Util.MemInfoUtils.MemInfo? LastMemInfo{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.util']/class[@name='MemInfoUtils']/method[@name='getLastMemInfo' and count(parameter)=0]"
			[Register ("getLastMemInfo", "()Lcom/evletia/crasheye/util/MemInfoUtils$MemInfo;", "")]
			get {
				return global::Java.Lang.Object.GetObject<Com.Evletia.Crasheye.Util.MemInfoUtils.MemInfo> (_members.StaticMethods.InvokeObjectMethod ("getLastMemInfo.()Lcom/evletia/crasheye/util/MemInfoUtils$MemInfo;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
