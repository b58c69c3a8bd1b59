// Stand-in for the JVM's reference table: JNI handles to strings, arrays, collections and Java peers.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	// Values handed across (strings, arrays, collections) are held until their local reference
	// is deleted; peers (Java objects) are held weakly, as the JVM would drop them with their
	// last reference.
	static class JniHandles
	{
		static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object> ();
		static long last;
		static int sweepAt = 1024;

		internal static IntPtr Reserve ()
		{
			lock (table)
				return (IntPtr) (++last);
		}

		internal static IntPtr NewLocal (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = Reserve ();
			lock (table)
				table [handle] = value;
			return handle;
		}

		internal static IntPtr NewPeer (object peer)
		{
			var handle = Reserve ();
			Bind (handle, peer);
			return handle;
		}

		internal static void Bind (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (table) {
				if (table.Count >= sweepAt)
					Sweep ();
				table [handle] = new WeakReference (peer);
			}
		}

		internal static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (table) {
				if (!table.TryGetValue (handle, out var value))
					return null;
				return value is WeakReference weak ? weak.Target : value;
			}
		}

		// Reads a value handed across; a transferred local reference is released after the read.
		internal static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Get (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocal (handle);
			return value;
		}

		// Peers keep their handle until disposed; only handed-across values go.
		internal static void DeleteLocal (IntPtr handle)
		{
			lock (table) {
				if (table.TryGetValue (handle, out var value) && !(value is WeakReference))
					table.Remove (handle);
			}
		}

		internal static void Delete (IntPtr handle)
		{
			lock (table)
				table.Remove (handle);
		}

		static void Sweep ()
		{
			var dead = new List<IntPtr> ();
			foreach (var entry in table)
				if (entry.Value is WeakReference weak && !weak.IsAlive)
					dead.Add (entry.Key);
			foreach (var handle in dead)
				table.Remove (handle);
			sweepAt = Math.Max (1024, table.Count * 2);
		}
	}
}
