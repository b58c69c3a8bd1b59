// Stand-in for Android.Runtime.JavaSet: a java.util.Set handed across as a managed collection.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>
	/// Unlike Mono.Android's, this JavaSet is neither a Java.Lang.Object nor an ICollection.
	/// </summary>
	public class JavaSet
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniHandles.Take (handle, transfer) as ICollection;

		public static IntPtr ToLocalJniHandle (ICollection items) => JniHandles.NewLocal (items);
	}

	public class JavaSet<T> : JavaSet
	{
		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniHandles.Take (handle, transfer) as ICollection<T>;

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JniHandles.NewLocal (items);
	}
}
