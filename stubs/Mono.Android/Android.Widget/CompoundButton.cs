// Stand-in for Android.Widget.CompoundButton: a button that is on or off; a click toggles it.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	public abstract class CompoundButton : Button
	{
		bool @checked;

		protected CompoundButton (Context context) : base (context)
		{
		}

		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		// Only a change of state is told.
		public virtual bool Checked {
			get => @checked;
			set {
				if (@checked == value)
					return;
				@checked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public virtual void Toggle () => Checked = !Checked;

		public override bool PerformClick ()
		{
			Toggle ();
			return base.PerformClick ();
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}
}
