// Stand-in for Android.Content.ClipData: what is on the clipboard, as a list of items.
using System.Collections.Generic;

namespace Android.Content
{
	public class ClipData : Java.Lang.Object
	{
		readonly List<Item> items = new List<Item> ();

		public class Item : Java.Lang.Object
		{
			public Item (string text)
			{
				Text = text;
			}

			public string Text { get; }
		}

		public ClipData (string label, Item item)
		{
			Label = label;
			items.Add (item);
		}

		public static ClipData NewPlainText (string label, string text) => new ClipData (label, new Item (text));

		public string Label { get; }
		public int ItemCount => items.Count;
		public Item GetItemAt (int index) => items [index];
	}
}
