// Stand-in for Android.Content.FileCreationMode: how an app file or preferences file is opened.
namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
		Append = 0x8000,
	}
}
