// Stand-in for Galvorio.Torrelio.Api.Api: a vendor service API and its options.
namespace Galvorio.Torrelio.Api
{
	public class Api : Java.Lang.Object
	{
		public interface IApiOptionsHasOptions : Android.Runtime.IJavaObject
		{
		}

		public interface IApiOptionsNotRequiredOptions : Android.Runtime.IJavaObject
		{
		}
	}
}
