// Stand-in for Android.Views.InputMethods.GetTextFlags: whether text is asked for with its styles.
namespace Android.Views.InputMethods
{
	public enum GetTextFlags
	{
		None = 0,
		WithStyles = 1,
	}
}
