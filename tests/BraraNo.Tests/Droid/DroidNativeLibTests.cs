using System;
using System.IO;
using System.Reflection;
using DroidNativeLib;
using FenroRa;
using Xunit;

namespace BraraNo.Tests.Droid
{
    /// <summary>
    /// 002's jobs on the Android stand-in's app context: settings kept in its preferences, files
    /// copied out of its assets.
    /// </summary>
    [Collection("engine")]
    public class DroidNativeLibTests
    {
        [Fact]
        public void SettingsGoToTheTwoPreferenceStores()
        {
            var appSet = typeof(AppSet).GetField("appSet", BindingFlags.NonPublic | BindingFlags.Static);
            var before = appSet.GetValue(null);
            var imeBefore = IMESet.Instance;
            try
            {
                AppSet_Droid.Init(Android.App.ContextImpl.Instance);
                var key = "test_" + Guid.NewGuid().ToString("N");
                AppSet.Instance.save(key, 41);
                Assert.True(AppSet.Instance.plusOne(key));
                AppSet.Instance.save(key + "s", "词库");
                IMESet.Instance.save(key, true);

                Assert.Equal(42, AppSet.Instance.getInt(key));
                Assert.Equal("词库", AppSet.Instance.getStr(key + "s"));
                Assert.False(AppSet.Instance.getBoolean(key));
                Assert.True(IMESet.Instance.getBoolean(key));
                Assert.Equal(0, IMESet.Instance.getInt(key));
                Assert.Equal("", IMESet.Instance.getStr(key + "s"));
            }
            finally
            {
                appSet.SetValue(null, before);
                IMESet.Instance = imeBefore;
            }
        }

        [Fact]
        public void CopyTakesAnAssetWhenTheSourceIsNoFile()
        {
            SHAssetManager.Init(Android.App.ContextImpl.Instance.Assets);
            var target = Path.Combine(Path.GetTempPath(), "braranodroid-" + Guid.NewGuid().ToString("N"));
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
