// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that shows a
// Forms application. No renderer draws its pages: a page and its views count as shown on the
// platform, and are laid out, once it appears, when those that have an exported renderer get one;
// its alerts and action sheets become Android dialogs (Android.App.AlertDialog), whose buttons
// answer them, as Forms' popup manager does.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using AndroidX.AppCompat.App;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : AppCompatActivity
	{
		readonly ConditionalWeakTable<Element, IVisualElementRenderer> renderers = new ConditionalWeakTable<Element, IVisualElementRenderer> ();

		void CreateRenderers (Element element)
		{
			if (element is VisualElement visual)
				visual.IsPlatformEnabled = true;
			var type = Registrar.Registered.GetHandlerType (element.GetType ());
			if (type != null && typeof (IVisualElementRenderer).IsAssignableFrom (type) && !renderers.TryGetValue (element, out _)) {
				var renderer = (IVisualElementRenderer) Activator.CreateInstance (type, this);
				renderers.Add (element, renderer);
				renderer.SetElement ((VisualElement) element);
			}
			foreach (var child in ((IElementController) element).LogicalChildren)
				CreateRenderers (child);
		}

		public void LoadApplication (Application application)
		{
			MessagingCenter.Subscribe<Page, AlertArguments> (this, Page.AlertSignalName, (page, a) => {
				var builder = new AlertDialog.Builder (this).SetTitle (a.Title).SetMessage (a.Message);
				if (a.Accept != null)
					builder.SetPositiveButton (a.Accept, (s, e) => a.SetResult (true));
				builder.SetNegativeButton (a.Cancel, (s, e) => a.SetResult (false)).Show ();
			});
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (this, Page.ActionSheetSignalName, (page, a) => {
				var items = a.Buttons.Where (b => b != null).Append (a.Destruction).Where (b => b != null).ToArray ();
				var builder = new AlertDialog.Builder (this).SetTitle (a.Title).SetItems (items, (s, e) => a.SetResult (items [(int) e.Which]));
				if (a.Cancel != null)
					builder.SetNegativeButton (a.Cancel, (s, e) => a.SetResult (a.Cancel));
				builder.Show ();
			});
			application.PageAppearing += (sender, page) => CreateRenderers (page);
			Application.Current = application;
			application.MainPage.SendAppearing ();
			// A Shell's first page appears with the Shell, before the application is loaded here.
			if (application.MainPage is Shell shell)
				CreateRenderers (shell.CurrentPage);
		}
	}
}
