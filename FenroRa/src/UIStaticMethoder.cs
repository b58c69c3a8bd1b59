/*
 * Hit testing for keys: a touch counts when it is inside the key rectangle, or inside a widened
 * zone around it whose size is set by three static rates.
 */
using System;

namespace FenroRa
{
	public class UIStaticMethoder
	{
		public static float HyperbolaExtensionRateRx { get; set; } = 1.2f;

		public static float HyperbolaExtensionRateRy { get; set; } = 1.2f;

		public static float HyperbolaExtensionRateRr { get; set; } = 1.2f;

		public UIStaticMethoder()
		{
		}

		public static bool isPointInsideHyperbolaExtension(float x,float y, float left, float top, float right, float bottom)
		{
			if (x >= left && x <= right && y >= top && y <= bottom)
			{
				return true;
			}

			float width = right - left;
			float height = bottom - top;
			float r_x = width / 2;
			float r_y = height / 2;
			float r_x2 = r_x * r_x;
			float r_y2 = r_y * r_y;
			float cx = (right + left) / 2;
			float cy = (bottom + top) / 2;
			float x_cx = x - cx;
			float y_cy = y - cy;
			float x_cx2 = x_cx * x_cx;
			float y_cy2 = y_cy * y_cy;

			float extendRateRx = HyperbolaExtensionRateRx * HyperbolaExtensionRateRx;
			// In units of the half-sizes, a point passes when u² − v² < Rx², v² − u² < Ry², and
			// its squared distance is below Rr² times the squared half-diagonal. E.g. on a 10 by
			// 10 key with the default rates of 1.2, (10.5, 5) gives u = 1.1 and 1.21 < 1.44, so it
			// passes. (11, 5) gives u = 1.2 and fails.
			bool Rx_isInside = (x_cx2 / r_x2 - y_cy2 / r_y2) < extendRateRx;

			float extendRateRy = HyperbolaExtensionRateRy * HyperbolaExtensionRateRy;
			bool Ry_isInside = (y_cy2 / r_y2 - x_cx2 / r_x2) < extendRateRy;

			float extendRateRr = HyperbolaExtensionRateRr * HyperbolaExtensionRateRr;
			bool Rr_isInside = (x_cx2 + y_cy2) < extendRateRr * (r_x2 + r_y2);
			return Rx_isInside && Ry_isInside && Rr_isInside;
		}

		private static bool oldImpl(float x, float y, float left, float top, float right, float bottom)
		{
			try
			{
				// Grows the rectangle by a fifth of its size on each side, then tests the corner
				// regions using the squared horizontal growth as the bound.
				float extendRate = 0.2f;
				float xgap = (right - left) * extendRate;
				float ygap = (bottom - top) * extendRate;
				if (x >= left - xgap && x <= right + xgap && y >= top - ygap && y <= bottom + ygap)
				{
					return true;
				}
				else
				{
					foreach (var p in new float[][] { new float[] { left, top }, new float[] { left, bottom }, new float[] { right, top },
				new float[] { right, bottom } })
					{
						var centerX = p[0];
						var centerY = p[1];

						if (IsInHyperbolaArea(x, y, centerX, centerY, xgap * xgap))
						{
							return true;
						}
					}
				}
			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}
			return false;
		}

		public static bool IsInHyperbolaArea(float x, float y, float centerX, float centerY, float para)
		{
			var xp = x - centerX;
			var yp = y - centerY;
			// Points within 0.001 horizontally count as inside. Otherwise a point passes when |yp|
			// < para / |xp|, e.g. para 4 and xp 2 allow |yp| < 2.
			if (Math.Abs(xp) < 0.001)
				return true;
			var r = para / xp;
			return xp > 0 ? (yp < r && yp > -r) : (yp < -r && yp > r);
		}
	}
}
