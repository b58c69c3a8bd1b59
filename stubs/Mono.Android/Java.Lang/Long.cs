// Stand-in for Java.Lang.Long: a boxed long.
namespace Java.Lang
{
	public class Long : Java.Lang.Object
	{
		readonly long value;

		public Long (long value)
		{
			this.value = value;
		}

		public long LongValue () => value;

		public override string ToString () => value.ToString ();
	}
}
