// Stand-in for Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer: the base of the ML kit's frame analyzers.
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Mlsdk.Common
{
	public abstract class MLAnalyzer : Java.Lang.Object
	{
		protected MLAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract global::Android.Util.SparseArray AnalyseFrame (MLFrame frame);

		public class Result : Java.Lang.Object
		{
		}
	}
}
