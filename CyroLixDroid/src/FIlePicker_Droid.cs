/*
 * Starts the system file picker for any file type; the given id is passed as the request code, so
 * the pick comes back to MainActivity tagged with that id.
 */
using FenroRa;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Graphics.Paint;

namespace CyroLix.Droid
{
    public class FIlePicker_Droid : IFilePicker
    { 
        public FIlePicker_Droid()
        {
        }
        public void openFilePicker(int id)
        {
            Android.Content.Intent intent =  new Android.Content.Intent();
            intent.SetAction(Android.Content.Intent.ActionGetContent);
            intent.SetType("*/*");
            ((Android.App.Activity)(Xamarin.Forms.Forms.Context as global::com.cyrolix.MainActivity)).StartActivityForResult(intent, id);
        }
    }
}
