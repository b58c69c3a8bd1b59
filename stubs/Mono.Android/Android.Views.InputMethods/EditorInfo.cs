// Stand-in for Android.Views.InputMethods.EditorInfo: what kind of text box the keyboard types into.
namespace Android.Views.InputMethods
{
	public class EditorInfo : Java.Lang.Object
	{
		public Android.Text.InputTypes InputType { get; set; } = Android.Text.InputTypes.ClassText;
	}
}
