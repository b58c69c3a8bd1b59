/*
 * SHException subtype that only passes its message to the base.
 */
namespace FenroRa
{
	public class KeyGenerateException : SHException
	{
		public KeyGenerateException(string message) : base(message)
		{

		}
	}
}
