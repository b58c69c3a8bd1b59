/*
 * Shows a Xamarin.Forms page whose editor text is handed to a caller-set OnSave callback when save
 * is clicked. On iOS, focusing the editor asks the scroll view to scroll to its current offsets,
 * and the other scroll and editor events only write those offsets to a debug log.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CyroLix {
    public partial class EditContentPage : ContentPage {
        /// <summary>
        /// Assigned by the caller; while it is null, clicking save does nothing.
        /// </summary>
        public Action<string> OnSave;
        
        public EditContentPage() {
            this.InitializeComponent();
        }
        
        public EditContentPage(string content) {
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates the editor this assigns to.
            this.editor.Text = content;
        }
        
        private void SaveClicked(object sender, EventArgs e) {
            // Each click invokes the callback again with the text as it is at that moment.
            this.OnSave?.Invoke(this.editor.Text);
        }
        
        private void editor_Focused(object sender, Xamarin.Forms.FocusEventArgs e) {
            if (DeviceInfo.Platform.Equals(DevicePlatform.iOS))
            {
                // The returned task is not awaited, so the handler returns before the animated
                // scroll finishes.
                this.scrollView.ScrollToAsync(this.scrollView.ScrollX, this.scrollView.ScrollY, true);
            }
        }
        
        private void scrollView_SizeChanged(object sender, EventArgs e) {
            // Logging only; page state is left unchanged.
            FenroRa.SHDebug.Instance.write("scrollView.ScrollX = " + this.scrollView.ScrollX + " when scrollView SizeChanged");        
            FenroRa.SHDebug.Instance.write("scrollView.ScrollY = " + this.scrollView.ScrollY + " when scrollView SizeChanged");        
        }
        
        private void editor_Unfocused(object sender, Xamarin.Forms.FocusEventArgs e) {        
            FenroRa.SHDebug.Instance.write(" scrollView.ScrollX = " + this.scrollView.ScrollX + " when editor Unfocused");        
            FenroRa.SHDebug.Instance.write("scrollView.ScrollY = " + this.scrollView.ScrollY + " when editor Unfocused");        
        }

        private void editor_Completed(object sender, EventArgs e)
        {
            FenroRa.SHDebug.Instance.write(" scrollView.ScrollX = " + this.scrollView.ScrollX + " when editor Completed");
            FenroRa.SHDebug.Instance.write("scrollView.ScrollY = " + this.scrollView.ScrollY + " when editor Completed");
        }
    }
}
