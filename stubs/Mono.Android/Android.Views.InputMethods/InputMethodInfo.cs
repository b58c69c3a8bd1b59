// Stand-in for Android.Views.InputMethods.InputMethodInfo: an installed keyboard.
namespace Android.Views.InputMethods
{
	public class InputMethodInfo : Java.Lang.Object
	{
		internal InputMethodInfo (string packageName, string serviceName)
		{
			PackageName = packageName;
			ServiceName = serviceName;
		}

		public string PackageName { get; }
		public string ServiceName { get; }
		/// <summary>
		/// Always full; Android shortens in-package service names.
		/// </summary>
		public string Id => PackageName + "/" + ServiceName;
	}
}
