// Stand-in for Android.Widget.BaseAdapter: hands a list view the views of its items.
using Android.Views;

namespace Android.Widget
{
	public abstract class BaseAdapter : Java.Lang.Object
	{
		readonly System.Collections.Generic.List<Android.Database.DataSetObserver> observers = new System.Collections.Generic.List<Android.Database.DataSetObserver> ();

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		/// <summary>
		/// Duplicates are allowed here, whereas Android throws IllegalStateException when an
		/// observer is registered twice.
		/// </summary>
		public void RegisterDataSetObserver (Android.Database.DataSetObserver observer) => observers.Add (observer);
		public void UnregisterDataSetObserver (Android.Database.DataSetObserver observer) => observers.Remove (observer);

		public void NotifyDataSetChanged ()
		{
			foreach (var observer in observers.ToArray ())
				observer.OnChanged ();
		}
	}
}
