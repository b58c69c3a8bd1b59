// Stand-in for Android.Runtime.JavaArray: a Java array handed across as a managed list.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniHandles.Take (handle, transfer) as IList<T>;

		public static IntPtr ToLocalJniHandle (IList<T> value) => JniHandles.NewLocal (value);
	}
}
