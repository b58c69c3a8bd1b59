/*
 * Immutable value holding four floats named as x, y, width and height rates, all set once
 * together.
 */
namespace FenroRa
{
	public readonly struct SHParament
	{
		public float XRate { get; }

		public float YRate { get; }

		public float WidthRate { get; }

		public float HeightRate { get; }

		public SHParament(float xRate, float yRate, float wRate, float hRate)
		{
			XRate = xRate;
			YRate = yRate;
			WidthRate = wRate;
			HeightRate = hRate;
		}
	}
}
