/*
 * Connects the Android input method lifecycle to the shared CrossIMECoreHandler. OnCreate runs
 * process-wide setup, and the input view comes from a Droid_IME_CoreHandler registered as the
 * platform handler. ShowWindow and HideWindow signal keyboard show and dismiss, and hiding also
 * releases database connections. The isShowingWindow flag makes ShowWindow do its own work once
 * per visible period, and hide or any configuration change resets it. On API 28+ the navigation
 * bar takes the theme background colour while shown and gets its saved colour back when hidden,
 * and memory callbacks drop caches.
 */
using Android.Content;
using Android.InputMethodServices;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using DroidLib;
using DroidLib.NativeAbout;
using DroidLibX.NativeAbout;
using LorviVan;
using CyroLix.Droid;
using LorreTia;
using FenroRa;
using FenroRa.Operation;
using System;
using System.Threading.Tasks;

namespace com.cyrolix
{
    public class BraraNoInputMethodService : InputMethodService, IThemEnble_Droid
    {
        const string INFO = "IME_life_cycle";
        Theme_Droid theme;
        Droid_IME_CoreHandler coreHandler;
        /// <summary>
        /// Last seen orientation, so that OnConfigurationChanged reports only real rotations.
        /// </summary>
        private Android.Content.Res.Orientation orientation;
        /// <summary>
        /// Navigation bar colour and UI flags as they were before the theme colour was applied.
        /// Both stay 0 if a restore runs before any set.
        /// </summary>
        int originalNavBarColor;
        int originalNavBarFlags;
        /// <summary>
        /// Set in ShowWindow's finally block and cleared by HideWindow, initInputView and
        /// OnConfigurationChanged.
        /// </summary>
        private bool isShowingWindow;


        /*##########方法区##########*/



        /// <summary>
        /// 生命周期方法：初始化
        /// </summary>
        public override void OnCreate()
        {
            // Any failure is reported and swallowed, so the steps after the failing one are left
            // undone.
            try
            {
                base.OnCreate();
                SHTaskFactory.initShThread(new Thread_Droid());
                MainContext.InitWithContext(this);
                Initer.Init(this);
                orientation = Resources.Configuration.Orientation;
                // The delegate reads the static flag each time it is called, so later changes to
                // that flag are seen.
                Authorizer.AuthorizeFunc = () => { return LorreTia.ActivitCodeChecker.isAuthorize; };
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        protected override void AttachBaseContext(Context @base)
        {
            base.AttachBaseContext(@base);
        }

        /// <summary>
        /// 生命周期方法：第一次创建View时调用
        /// </summary>
        public override View OnCreateInputView()
        {
            try
            {
                View dv = initInputView();
                return dv;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
                // A null view is returned on failure. If coreHandler was still never assigned,
                // ShowWindow builds the view again.
                return null;
            }
        }

        View initInputView()
        {
            // Each call builds a new handler and registers it on the shared instance, replacing
            // the previous one.
            coreHandler = new Droid_IME_CoreHandler(this);
            CrossIMECoreHandler.Instance.PlatformCoreHandler = coreHandler;
            View dv = coreHandler.getHoldView();
            // Clears the guard so the next ShowWindow does its full work against the new view.
            isShowingWindow = false;
            return dv;
        }


        public override void OnWindowShown()
        {
            SHDebug.Instance.write(INFO, "OnWindowShown");
            base.OnWindowShown();
            MainHandler.Instance.Post(new Action(async () => {
                await setNavigationBarColor();
            })); 
        }

        public override void OnWindowHidden()
        {
            SHDebug.Instance.write(INFO, "OnWindowHidden");
            base.OnWindowHidden();
            CrossIMECoreHandler.Instance.onDismissKeyboard();
            MainHandler.Instance.Post(new Action(() => {
                clearNavigationBarColor();
            }));
        }

        private async Task setNavigationBarColor()
        {
            if (((int)Android.OS.Build.VERSION.SdkInt) >= 28)
            {
                Android.Views.Window window = Window.Window;
                if (window == null) return;
                // Saves the current colour before overriding it, so clearNavigationBarColor can
                // put it back.
                originalNavBarColor = window.NavigationBarColor;

                var barColor = await theme.getThemeItem(FenroRa.theme.item.ThemeColorItem.BACKGROUD_COLOR);
                window.SetNavigationBarColor(barColor);

                var decorView = window.DecorView;
                originalNavBarFlags = (int)decorView.SystemUiVisibility;
                // A bright bar gets the LightNavigationBar flag for dark icons; otherwise only
                // that bit is cleared and other saved flags are kept.
                if (isBrightColor((int)barColor))
                {
                    decorView.SystemUiVisibility = (StatusBarVisibility)(originalNavBarFlags | (int)SystemUiFlags.LightNavigationBar);
                }
                else
                {
                    decorView.SystemUiVisibility = (StatusBarVisibility)(originalNavBarFlags & ~(int)SystemUiFlags.LightNavigationBar);
                }
            }
        }

        private void clearNavigationBarColor()
        {
            if (((int)Android.OS.Build.VERSION.SdkInt) >= 28)
            {
                Android.Views.Window window = Window.Window;
                if (window == null) return;
                window.SetNavigationBarColor(new Android.Graphics.Color(originalNavBarColor));
                window.DecorView.SystemUiVisibility = (Android.Views.StatusBarVisibility)originalNavBarFlags;
            }

        }

        /// <summary>
        /// Weighted perceived brightness: white gives sqrt(65025 × 1.0) = 255, which is true. Pure
        /// green gives sqrt(65025 × .691) ≈ 211, also true. Pure red gives about 125 and mid grey
        /// (128,128,128) gives 128, both false.
        /// </summary>
        private static bool isBrightColor(int color)
        {
            if (Android.Resource.Color.Transparent == color)
            {
                return true;
            }

            bool rtValue = false;

            int[] rgb = { Android.Graphics.Color.GetRedComponent(color), Android.Graphics.Color.GetGreenComponent(color), Android.Graphics.Color.GetBlueComponent(color) };

            int brightness = (int)System.Math.Sqrt(rgb[0] * rgb[0] * .241 + rgb[1] * rgb[1] * .691 + rgb[2] * rgb[2] * .068);

            // value氛围0~255  123
            if (brightness >= 210)
            {
                rtValue = true;
            }
            return rtValue;
        }


        /// <summary>
        /// 生命周期方法：第一次启动软键盘时调用
        /// 此范围等于或大于<see cref="OnCreateInputView"/>
        /// 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="restarting"></param>
        public override void OnStartInputView(EditorInfo info, bool restarting)
        {
            SHDebug.Instance.write(INFO, "OnStartInputView");
            base.OnStartInputView(info, restarting);
            // Chooses the board from the editor's input class each time input starts.
            requestInputWithSkb(info);
        }

        /// <summary>
        /// 生命周期方法：当输入框获得焦点时调用
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="restarting"></param>
        public override void OnStartInput(EditorInfo attribute, bool restarting)
        {
            SHDebug.Instance.write(INFO, "OnStartInput");
            base.OnStartInput(attribute, restarting);
        }

        public override void OnFinishInput()
        {
            SHDebug.Instance.write(INFO, "OnFinishInput");
            base.OnFinishInput();
            // The dismiss notice also runs from OnWindowHidden and HideWindow, so one hide may
            // send it more than once.
            CrossIMECoreHandler.Instance.onDismissKeyboard();
        }

        /// <summary>
        /// 生命周期方法：软键盘可以弹出时调用
        /// ”委托代码图示“-首次弹出此方法并不会调用,而在输入框获得焦点时<see cref="OnStartInput(EditorInfo,bool)"/>调用之后调用
        /// </summary>
        public override void ShowWindow(bool showInput)
        {
            SHDebug.Instance.write(INFO, "ShowWindow");
            try
            {
                // The base call runs on every invocation, and the guard below skips only this
                // class's own work.
                base.ShowWindow(showInput);
                if (isShowingWindow)
                {
                    return;
                }
                SHDebug.Instance.write(INFO, "ShowWindow : My work running.");
                // The binding code check runs on a background task and is not awaited, so showing
                // continues at once.
                Task.Factory.StartNew(new ActivitCodeChecker().checkBindingCode);
                if (coreHandler == null)
                {
                    SetInputView(initInputView());
                }
                // Re-registers this service's handler on the shared instance before signalling the
                // show.
                CrossIMECoreHandler.Instance.PlatformCoreHandler = coreHandler;
                CrossIMECoreHandler.Instance.onShowKeyboard();
                bool e = DeviceDisplay.IsDarkMode(this);
                SHDebug.Instance.write(INFO, string.Format("now is Dark ? answer = {0}", e));
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            finally
            {
                // Set even after an exception, so a failed show is not retried until a hide or
                // configuration change resets the flag.
                isShowingWindow = true;
            }
        }
        public override void HideWindow()
        {
            SHDebug.Instance.write(INFO, "HideWindow");
            try
            {
                CrossIMECoreHandler.Instance.onDismissKeyboard();
                BraraNoConnetionFactory.Release();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }finally
            {
                isShowingWindow = false;
            }
            // Runs after the finally block, so the base hide happens even when releasing
            // connections fails.
            base.HideWindow();
        }

        //全屏模式（第一次启动 以及 屏幕方向发生变化时会被调用）
        public override bool OnEvaluateFullscreenMode()
        {
            // Keeps the keyboard out of fullscreen extract mode in every orientation.
            return false;
        }

        public override void OnDestroy()
        {
            try
            {
                ClipProvider_Droid.ReleaseListener();
                BraraNoConnetionFactory.Release();
                base.OnDestroy();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            try
            {
                // OnRotate fires only when orientation really changed. The guard reset below
                // applies to every configuration change, so the next ShowWindow re-runs its work.
                if (!orientation.Equals(newConfig.Orientation))
                {
                    CrossIMECoreHandler.Instance.OnRotate();
                    orientation = newConfig.Orientation;
                }
                isShowingWindow=false;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            base.OnConfigurationChanged(newConfig);
        }


        public override void OnTrimMemory([Android.Runtime.GeneratedEnum] Android.Content.TrimMemory level)
        {
            base.OnTrimMemory(level);
            try
            {
               ProbabilityLib.Instance?.Clear();
               BraraNoConnetionFactory.TryRelease();
                // RunningCritical and UiHidden drop all theme resources, and every other level
                // drops only the non-buffered ones. A full GC is forced in each case.
                switch (level)
                {
                    // 手机运行内存较低，程序会受系统kill
                    case TrimMemory.RunningCritical:
                        theme?.clearAllResource();
                        break;
                    case TrimMemory.UiHidden:
                        // 主动清除缓存资源
                        theme?.clearAllResource();
                        break;
                    // 程序在后台运行。再不活跃的话会移到等待kill的队列中。
                    default:
                        // 感觉缓过劲了。。。
                        theme?.clearNotBuffer();
                        break;
                }
                System.GC.Collect();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
            try
            {
                ProbabilityLib.Instance?.Clear();
                BraraNoConnetionFactory.TryRelease();
                theme?.clearAllResource();
                System.GC.Collect();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public Theme_Droid getTheme()
        {
            return theme;
        }

        public void setTheme(Theme_Droid theme)
        {
            this.theme = theme;
        }

        public void requestInputWithSkb(EditorInfo editorInfo)
        {
            if (editorInfo == null)
            {
                return;
            }
            // Masking keeps only the class bits, so a signed or decimal number field still matches
            // ClassNumber.
            var itype = editorInfo.InputType & InputTypes.MaskClass;
            switch (itype)
            {
                case InputTypes.ClassNumber:
                case InputTypes.ClassDatetime:
                case InputTypes.ClassPhone:
                    // With the setting off, number, date and phone fields get no board call at
                    // all, not even showCurrentBoard.
                    if (AppSet.Instance.getBoolean(ParameterPool.IS_AUTO_SHIFT_NUMBER_KEYBOARD))
                    {
                        CrossIMECoreHandler.Instance.openNumberKeyBoard();
                    }

                    break;

                default:

                    CrossIMECoreHandler.Instance.showCurrentBoard();
                    break;
            }
        }
    }
}
