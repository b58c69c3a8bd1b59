// Stand-in for Android.Runtime.JavaList: a java.util.List handed across as a managed list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniHandles.Take (handle, transfer) as IList;

		public static IntPtr ToLocalJniHandle (IList items) => JniHandles.NewLocal (items);
	}

	// A Java list held as a managed list.
	public class JavaList<T> : Collection<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniHandles.Take (handle, transfer) as IList<T>;

		public static IntPtr ToLocalJniHandle (IList<T> items) => JniHandles.NewLocal (items);
	}
}
