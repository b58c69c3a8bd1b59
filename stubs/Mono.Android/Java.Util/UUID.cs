// Stand-in for Java.Util.UUID: a universally unique id.
namespace Java.Util
{
	public sealed class UUID : Java.Lang.Object
	{
		readonly System.Guid guid;

		UUID (System.Guid guid)
		{
			this.guid = guid;
		}

		public static UUID RandomUUID () => new UUID (System.Guid.NewGuid ());

		public override string ToString () => guid.ToString ();
	}
}
