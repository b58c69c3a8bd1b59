/*
 * Shows the constructor's string in a label, set after InitializeComponent creates it.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ShowContentPage : ContentPage
	{
		public ShowContentPage (String content)
		{
			InitializeComponent ();

			lable.Text = content;
		}
	}
}
