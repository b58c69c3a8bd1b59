// Stand-in for Android.Runtime.JNINativeWrapper: wraps a marshal method for Java to call.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
