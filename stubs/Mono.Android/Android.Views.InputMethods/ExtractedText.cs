// Stand-in for Android.Views.InputMethods.ExtractedText: a text box's text and selection.
namespace Android.Views.InputMethods
{
	public class ExtractedText : Java.Lang.Object
	{
		public string Text { get; set; }
		public int StartOffset { get; set; }
		public int SelectionStart { get; set; }
		public int SelectionEnd { get; set; }
	}
}
