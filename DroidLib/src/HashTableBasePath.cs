/*
 * Same as DatabasePath, but for hashset.db, copied from its asset when missing.
 */
namespace DroidLib
{
	public class HashTableBasePath : DatabasePath
	{
		protected override string getFileName ()
		{
			return "hashset.db";
		}
	}
}
