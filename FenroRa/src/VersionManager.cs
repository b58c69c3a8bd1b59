/*
 * Runs the subclass upgrade step when the stored version is older, then records the current
 * version.
 */
namespace FenroRa
{
	 public  abstract class  VersionManager
	{
		public VersionManager()
		{
		}

		public void checkIsUpdata(IAppSet set, int currentVersion)
		{
			var oldVersion = set.getInt("CurrentVersion");
			if (oldVersion < currentVersion)
			{
				updata(oldVersion);
			}
			// The version is saved even without an upgrade, so a lower currentVersion overwrites
			// the stored one. If updata throws, nothing is saved.
			set.save("CurrentVersion", currentVersion);
		}
		public abstract void updata(int oldVersion);
	}
}
