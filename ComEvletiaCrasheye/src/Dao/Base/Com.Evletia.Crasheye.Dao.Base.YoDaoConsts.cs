/*
 * Exposes the Java YoDao class's static TAG string to managed code through an abstract wrapper
 * that only this assembly can subclass. YoDaoConsts is registered to the same Java class, and its
 * Obsolete attribute set to error makes any use of it fail to compile, which sends callers to
 * YoDao.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Dao.Base {
	/// <summary>
	/// <para>Wrapper for <c>YoDao</c>. </para>
	/// </summary>
	/// <java-name>com/evletia/crasheye/dao/base/YoDao</java-name>
	[global::Android.Runtime.Register ("com/evletia/crasheye/dao/base/YoDao", DoNotGenerateAcw=true)]
	public abstract partial class YoDao : global::Java.Lang.Object {

		/// <summary>
		/// Being internal, the constructor lets only this assembly derive from YoDao.
		/// </summary>
		internal YoDao ()
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/dao/base/YoDao", typeof (YoDao));
		/// <summary>
		/// <para>Wrapper for <c>YoDao.TAG</c>.</para>
		/// </summary>
		/// <java-name>
		/// TAG
		/// </java-name>
		[global::Android.Runtime.Register ("TAG")]
		public static string Tag {
			get {
				// Reads the Java static field anew through JNI on every access; nothing is cached.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::System.Obsolete ("Use the 'YoDao' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/evletia/crasheye/dao/base/YoDao", DoNotGenerateAcw=true)]
	public abstract partial class YoDaoConsts : global::Com.Evletia.Crasheye.Dao.Base.YoDao {

		/// <summary>
		/// The private constructor means the type cannot be instantiated or subclassed outside
		/// itself.
		/// </summary>
		YoDaoConsts ()
		{
		}
	}
}
