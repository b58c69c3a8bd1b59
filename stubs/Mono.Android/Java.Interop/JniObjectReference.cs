// Stand-in for Java.Interop.JniObjectReference: a JNI reference, here a handle of the stand-in's table.
using System;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		public IntPtr Handle { get; }

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}
	}
}
