// Stand-in for Android.Runtime.JNIEnv: strings, arrays and peers handed across go through the
// stand-in's handle table; calls into Java return defaults, as no JVM runs.
using System;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		public static IntPtr NewString (string text) => JniHandles.NewLocal (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
			=> JniHandles.Take (value, transfer) as string;

		// A Java array is a copy of the managed one.
		public static IntPtr NewArray<T> (T [] array) => JniHandles.NewLocal (array?.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
			=> (JniHandles.Take (array_ptr, transfer) as Array)?.Clone () as Array;

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (JniHandles.Get (src) is Array array && dest != null)
				Array.Copy (array, dest, Math.Min (array.Length, dest.Length));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (JniHandles.Get (dest) is Array array && src != null)
				Array.Copy (src, array, Math.Min (array.Length, src.Length));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static void DeleteLocalRef (IntPtr jobject) => JniHandles.DeleteLocal (jobject);

		// Peer and class handles already live as long as their objects.
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		/// <summary>
		/// Does nothing in this stub, unlike real JNI, which frees the global reference.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) => JniHandles.Reserve ();

		/// <summary>
		/// No Java constructor runs in this stub.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
		{
		}

		public static string GetJniName (Type type) => type?.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		/// <summary>
		/// These lookups and the calls below reach no Java class or method: each returns zero,
		/// false or null, and the void calls do nothing, unlike real JNI.
		/// </summary>
		public static IntPtr GetObjectClass (IntPtr jobject) => default;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => default;
		public static string GetClassNameFromInstance (IntPtr jobject) => default;
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => default;

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => default;
	}
}
