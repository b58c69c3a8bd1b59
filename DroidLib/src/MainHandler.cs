/*
 * Provides one lazily created Handler bound to the main looper.
 */
using Android.OS;

namespace DroidLib
{
    /// <summary>
    /// the handler of the main looper.
    /// </summary>
    public class MainHandler : Handler
    {
        private static volatile MainHandler instance;

        public static MainHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MainHandler();
                }
                return instance;
            }
        }

        /// <summary>
        /// Binding to Looper.MainLooper means posted work runs on the main thread, whichever thread
        /// first created the instance.
        /// </summary>
        private MainHandler() : base(Looper.MainLooper)
        {
        }
    }
}
