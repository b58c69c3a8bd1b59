// Stand-in for Xam.Plugin.TabView's TabViewControl and TabItem: a header button per tab; tapping
// one shows that tab's content below the headers.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Xam.Plugin.TabView
{
	[ContentProperty (nameof (Content))]
	public class TabItem : BindableObject
	{
		/// <summary>
		/// Plain properties here, where Xam.Plugin.TabView's TabItem has bindable ones; the header
		/// copies HeaderText once, when the item is added.
		/// </summary>
		public string HeaderText { get; set; }
		public View Content { get; set; }
	}

	public class TabViewControl : ContentView
	{
		readonly StackLayout headers = new StackLayout { Orientation = StackOrientation.Horizontal };
		readonly ContentView body = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };

		public ObservableCollection<TabItem> ItemSource { get; } = new ObservableCollection<TabItem> ();

		[TypeConverter (typeof (FontSizeConverter))]
		public double HeaderTabTextFontSize { get; set; }

		public TabViewControl ()
		{
			Content = new StackLayout { Children = { headers, body } };
			ItemSource.CollectionChanged += OnItemsChanged;
		}

		void OnItemsChanged (object sender, NotifyCollectionChangedEventArgs e)
		{
			foreach (TabItem item in e.NewItems) {
				var header = new Button { Text = item.HeaderText };
				if (HeaderTabTextFontSize > 0)
					header.FontSize = HeaderTabTextFontSize;
				header.Clicked += (s, a) => body.Content = item.Content;
				headers.Children.Add (header);
				if (body.Content == null)
					body.Content = item.Content;
			}
		}
	}
}
