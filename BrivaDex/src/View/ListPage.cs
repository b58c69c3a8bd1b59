/*
 * Abstract ContentPage base for list pages, adding no members of its own.
 */
using Xamarin.Forms;

namespace BrivaDex.View
{
    abstract public class ListPage : ContentPage
    {
        public ListPage()
        {
            
        }


    }
}
