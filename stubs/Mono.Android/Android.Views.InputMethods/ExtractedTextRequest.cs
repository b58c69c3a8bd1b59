// Stand-in for Android.Views.InputMethods.ExtractedTextRequest: what a keyboard asks of a text box's text.
namespace Android.Views.InputMethods
{
	public class ExtractedTextRequest : Java.Lang.Object
	{
		public int HintMaxChars { get; set; }
	}
}
