// Stand-in for Android.Runtime.JavaList: a java.util.List handed across as a managed list.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniHandles.Take (handle, transfer) as IList;

		public static IntPtr ToLocalJniHandle (IList items) => JniHandles.NewLocal (items);
	}

	public class JavaList<T> : JavaList
	{
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniHandles.Take (handle, transfer) as IList<T>;

		public static IntPtr ToLocalJniHandle (IList<T> items) => JniHandles.NewLocal (items);
	}
}
