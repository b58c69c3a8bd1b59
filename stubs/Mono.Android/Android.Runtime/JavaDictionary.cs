// Stand-in for Android.Runtime.JavaDictionary: a java.util.Map handed across as a managed dictionary.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniHandles.Take (handle, transfer) as IDictionary<K, V>;

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JniHandles.NewLocal (dictionary);
	}
}
