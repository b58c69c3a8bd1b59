// Stand-in for Galvorio.Torrelio.Mlsdk.Text.MLText: recognized text.
namespace Galvorio.Torrelio.Mlsdk.Text
{
	public class MLText : Java.Lang.Object
	{
		public class Base : Java.Lang.Object
		{
		}
	}
}
