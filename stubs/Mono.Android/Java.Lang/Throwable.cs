// Stand-in for Java.Lang.Throwable: a Java exception's peer, thrown as a .NET exception.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// Only the handle constructor exists, and Message stays .NET's default rather than the Java
	/// message.
	/// </summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JniHandles.Bind (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			JniHandles.Delete (handle);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}
}
