/*
 * Holds the activity and service contexts as statics. EnableContext prefers the activity. The two
 * Init methods store their context first, because the directory Get calls and later helpers read
 * it through EnableContext. Calling Get on both directory paths asks Android for the external
 * folders, which it creates if they don't exist. InitWithContext also sets up error reporting,
 * Chinese conversion, string measuring and the clipboard listener, which InitWithActivity does
 * not.
 */
using Android.App;
using Android.Content;
using DroidLib.NativeAbout;
using DroidNativeLib;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// the shared context of the library.
    /// </summary>
    public abstract class MainContext
    {
        public static Activity ActivityContext { get; set; }

        public static Context ServiceContext { get; set; }

        public static Context EnableContext
        {
            get
            {
                if (ActivityContext != null)
                {
                    return ActivityContext;
                }
                return ServiceContext;
            }
        }

        public static void InitWithActivity(Activity activity)
        {
            ActivityContext = activity;
            new ImportFilesDirectoryPath().Get();
            new ThemeFileDirectoryPathImp().Get();
            AppSet_Droid.Init(activity);
            SHAssetManager.Init(activity.Assets);
        }

        public static void InitWithContext(Context context)
        {
            // This must precede the Get calls, which resolve EnableContext. It also precedes the
            // clipboard code, which reads ServiceContext.
            ServiceContext = context;
            new ImportFilesDirectoryPath().Get();
            new ThemeFileDirectoryPathImp().Get();
            AppSet_Droid.Init(context);
            SHAssetManager.Init(context.Assets);
            ErrorReporter.Init(new ErrorReportFlie());
            FenroRa.ChineseConverter.Init(() => new ChineseConverter_Droid(context));
            FenroRa.ChineseConverter.IsUsingTraditionalChinese = IMESet.Instance.getBoolean(ParameterPool.IS_USING_TRADITIONAL_CHINESE);
            StringDisplayer.InitStringDisplayCalculater(new StringDisplayCalculater());
            ClipProvider_Droid.initClipboardListener(context);
        }
    }
}
