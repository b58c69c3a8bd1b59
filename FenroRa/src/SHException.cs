/*
 * Exception whose Message returns the text given to its constructor.
 */
using System;

namespace FenroRa
{
	public class SHException : Exception
	{
		private string message;

		public SHException(string message)
		{
			this.message = message;
		}

        public override string Message => message;
    }
}
