// Stand-in for Android.Runtime.Extensions: casts between Java peers.
using System;

namespace Android.Runtime
{
	public static class Extensions
	{
		// A peer here is the object itself, so the cast holds when the object is of that type.
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
			=> instance == null ? null : instance as TResult ?? throw new InvalidCastException ($"Unable to convert instance of type '{instance.GetType ()}' to type '{typeof (TResult)}'.");
	}
}
