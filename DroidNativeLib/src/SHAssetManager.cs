/*
 * Holds one process-wide AssetManager set by Init. GetAssetManager returns null until Init has
 * run.
 */
using Android.Content.Res;
using Java.IO;

namespace DroidNativeLib
{
    public class SHAssetManager
    {
        private static AssetManager assetManager;

        public static void Init(AssetManager assetManager)
        {
            SHAssetManager.assetManager = assetManager;
        }

        public static AssetManager GetAssetManager()
        {
            return assetManager;
        }
    }
}
