// Stand-in for Android.App.AlertDialog: a dialog with a title, a message, a view and buttons. No
// screen shows it: the dialogs shown are kept in Shown, and a button is pressed through GetButton.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public class AlertDialog : Dialog
	{
		public static List<AlertDialog> Shown { get; } = new List<AlertDialog> ();

		readonly Dictionary<DialogButtonType, Button> buttons = new Dictionary<DialogButtonType, Button> ();

		AlertDialog (Context context) : base (context)
		{
		}

		public string Title { get; private set; }
		public string Message { get; private set; }
		public View View { get; private set; }
		// The list of choices, each a button whose Which is its place in the list.
		public List<Button> Items { get; } = new List<Button> ();

		public Button GetButton (DialogButtonType whichButton) => buttons.TryGetValue (whichButton, out var b) ? b : null;

		public override void Show ()
		{
			base.Show ();
			lock (Shown)
				Shown.Add (this);
		}

		public override void Dismiss ()
		{
			base.Dismiss ();
			lock (Shown)
				Shown.Remove (this);
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder (Context context)
			{
				dialog = new AlertDialog (context);
			}

			public Builder SetTitle (string title) { dialog.Title = title; return this; }
			public Builder SetMessage (string message) { dialog.Message = message; return this; }
			public Builder SetView (View view) { dialog.View = view; return this; }

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
				=> SetButton (DialogButtonType.Positive, text, handler);

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
				=> SetButton (DialogButtonType.Negative, text, handler);

			public Builder SetItems (string [] items, EventHandler<DialogClickEventArgs> handler)
			{
				for (int i = 0; i < items.Length; i++)
					dialog.Items.Add (NewButton ((DialogButtonType) i, items [i], handler));
				return this;
			}

			Builder SetButton (DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.buttons [which] = NewButton (which, text, handler);
				return this;
			}

			// A button press calls its handler, then closes the dialog.
			Button NewButton (DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				var button = new Button (dialog.Context) { Text = text };
				button.Click += (sender, e) => {
					handler?.Invoke (dialog, new DialogClickEventArgs (which));
					dialog.Dismiss ();
				};
				return button;
			}

			public AlertDialog Create () => dialog;

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}
}
