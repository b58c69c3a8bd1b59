using System;
using Xamarin.Forms;

namespace CyroLix.Model
{
    /// <summary>
    /// One row of a menu page: a page to open, an action, an action given the page, or a url.
    /// </summary>
    public class Item
    {
        public string Text { get; set; }
        public string ImageName { get; set; }
        public string RightImageName { get; set; }
        public string Url { get; set; }
        public Type PageType { get; set; }
        public Action Action { get; set; }
        public Action<ContentPage> PageAboutAction { get; set; }
    }
}
