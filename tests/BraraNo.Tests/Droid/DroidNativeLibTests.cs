/*
 * Has File_Droid_Imp copy a name that is not a file path to a temp file, then checks that the file
 * now holds exactly the bytes of the asset with that name.
 */
using System;
using System.IO;
using DroidNativeLib;
using FenroRa;
using Xunit;

namespace BraraNo.Tests.Droid
{
    /// <summary>
    /// DroidNativeLib's jobs on the Android stand-in's app context: files copied out of its assets.
    /// </summary>
    [Collection("engine")]
    public class DroidNativeLibTests
    {
        [Fact]
        public void CopyTakesAnAssetWhenTheSourceIsNoFile()
        {
            // Gives SHAssetManager the app context's assets; the comparison below opens the same
            // asset through it.
            SHAssetManager.Init(Android.App.ContextImpl.Instance.Assets);
            var target = Path.Combine(Path.GetTempPath(), "braranodroid-" + Guid.NewGuid().ToString("N"));
            // The target already exists with other content, so an equal result shows that copy
            // replaced it.
            File.WriteAllText(target, "old");

            new File_Droid_Imp().copy("theme_0.th", target);

            using (var asset = SHAssetManager.GetAssetManager().Open("theme_0.th"))
            using (var copy = new MemoryStream())
            {
                asset.CopyTo(copy);
                Assert.Equal(copy.ToArray(), File.ReadAllBytes(target));
            }
            File.Delete(target);
        }
    }
}
