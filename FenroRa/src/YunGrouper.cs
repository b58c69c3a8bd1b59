/*
 * Feature switch that reports false until IsUseFunc is assigned, then defers to it.
 */
using System;

namespace FenroRa
{
	public class YunGrouper
	{
		public static Func<bool> IsUseFunc;

		public YunGrouper()
		{
		}

		public static bool IsUse()
		{
			if (IsUseFunc == null)
				return false;
			else
				return IsUseFunc();
		}
	}
}
