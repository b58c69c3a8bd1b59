// Stand-in for Android.Views.InputMethods.InputMethodManager: the keyboards of the system. On this
// machine the app's own keyboard is the only one, enabled and chosen; the picker lists it.
using System.Collections.Generic;

namespace Android.Views.InputMethods
{
	public class InputMethodManager : Java.Lang.Object
	{
		internal InputMethodManager ()
		{
		}

		// The app's keyboard service, as its manifest names it.
		internal static InputMethodInfo AppKeyboard {
			get {
				var app = Android.App.ContextImpl.Instance;
				return new InputMethodInfo (app.PackageName, app.KeyboardService ());
			}
		}

		public IList<InputMethodInfo> EnabledInputMethodList => new List<InputMethodInfo> { AppKeyboard };

		// The system's list of keyboards to pick from (here, the one), for a host to show.
		public static bool PickerShown { get; set; }

		// The system's dialog of the enabled keyboards; the one here is already the chosen one.
		public void ShowInputMethodPicker ()
		{
			PickerShown = true;
			var ids = new List<string> ();
			foreach (var keyboard in EnabledInputMethodList)
				ids.Add (keyboard.Id);
			new Android.App.AlertDialog.Builder (Android.App.ContextImpl.Instance).SetTitle ("Choose input method").SetItems (ids.ToArray (), null).Show ();
		}
	}
}
