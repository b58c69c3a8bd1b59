/*
 * Builds a scrollable settings panel for the input method, with theme and margin toggles, numeric
 * steppers, on/off switches and action buttons. Each change is stored in settings and also pushed
 * to the running keyboard through CrossIMECoreHandler.Instance. init creates every control through
 * the factory helpers and stacks them in one container. getSHButton, getLabel and getStep each
 * await the theme's foreground color. Steppers and switches keep their settings key and starting
 * value in closures, so later edits are converted and saved against that key. The static handlers
 * themeShift and boardQuicklyShift swap between stored value pairs, then ask the core handler to
 * refresh and redraw.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DroidLibX.NativeAbout;
using DroidNativeLib;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib;

/// <summary>
/// Scrollable settings panel; the whole control list is built asynchronously from the constructor,
/// so it is empty until init finishes.
/// </summary>
public class SetBoard : SHScrollView
{
    public SetBoard(Android.Content.Context context)
        : base(context)
    {
        // init is async void, so the constructor neither waits for it nor sees its exceptions; the
        // view stays empty until the final AddView runs.
        init();
    }

    /// <summary>主初始化方法
    /// 主初始化方法
    /// </summary>
    private async void init()
    {
        // Width and orientation are read once. The steppers below are then bound to the portrait
        // or the landscape keys until the panel is built again.
        int screenWidth = CrossIMECoreHandler.Instance.getScreenWidth();
        bool isProtrait = CrossIMECoreHandler.Instance.isProtrait();
        //------------------------
        SHButton themeShiftButton = await getSHButton("主题一键切");//主题一键切换
        // Each button's clickInside receives the button itself, which both static handlers ignore.
        themeShiftButton.clickInside = themeShift;
        SHButton quicklyButton = await getSHButton("边界一键切");//一键切换
        quicklyButton.clickInside = boardQuicklyShift;
        SHLayout stepForFontSize = await getStep("一般字体大小", "FontSize",
            (e) => { CrossIMECoreHandler.Instance.refreshFontSize(e); });//一般字体大小
        SHLayout stepForCandidateFontSize = await getStep("候选字体大小", "CandidateFontSize",
            (e) => { CrossIMECoreHandler.Instance.refreshCandidateFontSize(e); });//候选字体大小
        // The range of -25 to 25 with multiplier 1 lets this stored value go negative, unlike the
        // defaults of 0 to int.MaxValue.
        SHLayout stepForPinyinViewHeight = await getStep("拼音栏高度", "PinyinViewHeight",
            (e) => { CrossIMECoreHandler.Instance.refreshPinyinViewHeight(e); }, -25, 25);//拼音栏高度
        // Height is kept in a separate key per orientation, and its stepper range scales with
        // screen width, e.g. width 1080 gives 216 to 1080 with each step worth 10.
        SHLayout stepForHeight = await getStep("键盘高度", isProtrait ? "KeyBoardHeight" : "KeyBoardHeight_H",//键盘高度
            (e) => { CrossIMECoreHandler.Instance.refreshBoardHeight(e); },
            screenWidth / 5, screenWidth, 10);
        // Margins use the "_H" keys in landscape so portrait and landscape keep independent
        // values.
        SHLayout stepForLeft = await getStep("键盘左边界", isProtrait ? "KeyBoardLeft" : "KeyBoardLeft_H",//键盘左边界
            (e) => { CrossIMECoreHandler.Instance.refreshBoardLeft(e); });
        // Margin steppers use the default range and multiplier 1, so the saved value equals the
        // stepper value and stays at or above 0.
        SHLayout stepForRight = await getStep("键盘右边界", isProtrait ? "KeyBoardRight" : "KeyBoardRight_H",//键盘右边界
            (e) => { CrossIMECoreHandler.Instance.refreshBoardRight(e); });
        SHLayout stepForDown = await getStep("键盘下边界", isProtrait ? "KeyBoardDown" : "KeyBoardDown_H",//键盘下边界
            (e) => { CrossIMECoreHandler.Instance.refreshBoardDown(e); });
        SHLayout stepForBrush = await getStep("滑行轨迹宽度", "LineWidth",
            (e) => { CrossIMECoreHandler.Instance.refreshBrushSize(e); });//滑行轨迹大小
        // The touch icon size may go from -15 to 20, so zero is not the lower bound here.
        SHLayout stepForTouchPointSize = await getStep("滑行图标大小", "TouchPointSize",
            (e) => { CrossIMECoreHandler.Instance.refreshTouchPointIconSize(e); }, -15, 20);//滑行图标大小
        // getSwitch saves the key before it calls this action, so the new value is already stored
        // when reloadResource runs, whatever isOn is.
        SHLayout For12Key = await getSwitch("使用12宫格", "IS_USING_12KEY",
            (isOn) => { CrossIMECoreHandler.Instance.reloadResource(); });
        //使用12宫格
        SHLayout ForAnimate = await getSwitch("动画效果", "IsOpenAnimate",
            (isOn) => { SHUserDefaults.IsOpenAnimate = isOn; });
        //动画效果
        SHLayout ForTick = await getSwitch("按键音", "IsOpenTick",
            (isOn) => { SHUserDefaults.IsOpenTick = isOn; SoundManager.GetIntance(Context).update(isOn); });
        //按键音
        SHLayout ForTraditional = await getSwitch("使用繁体", "IS_USING_TRADITIONAL_CHINESE",
            (isOn) => { ChineseConverter.IsUsingTraditionalChinese = isOn; });
        //是否使用繁体中文
        SHButton InputStatistic = await getSHButton("查看输入统计数据");//输入记录
        InputStatistic.clickInside = (SHButton sender) => { CrossIMECoreHandler.Instance.showInputSatistic(); };
        // The confirm action names the backup by the current time to the minute. It deletes any
        // file of that name, because SQLite's VACUUM INTO fails on an existing non-empty target.
        // It doubles single quotes so the path stays inside the SQL string literal. Any exception
        // goes to ErrorReporter.
        SHButton backupCikuButton = await getSHButton("备份词库到文件空间");//备份词库
        //备份词库
        backupCikuButton.clickInside = (SHButton obj) => { CrossIMECoreHandler.Instance.showDialogMessage("是否将当前使用的主词库备份到文件空间？", () => { try { new DatabasePath(); ImportFilesDirectoryPath filesDir = new ImportFilesDirectoryPath(); string backupFileName = "备份词库" + System.DateTime.Now.ToString("_yy.MM.dd_H:mm") + ".db"; string backupFilePath = System.IO.Path.Combine(filesDir.Get(), backupFileName); System.IO.File.Delete(backupFilePath); BraraNoConnetionFactory.MainDataBase.Execute("vacuum into '" + backupFilePath.Replace("'", "''") + "';"); CrossIMECoreHandler.Instance.showMessage("词库文件已备份到文件空间中，文件名为：" + backupFileName); } catch (System.Exception ex) { ErrorReporter.Report(ex); } }); };
        // Clearing runs only after the user confirms in the dialog.
        SHButton clearClipboardButton = await getSHButton("清空剪切板");//清空剪切板
        //清空剪切板
        clearClipboardButton.clickInside = (SHButton obj) => { CrossIMECoreHandler.Instance.showDialogMessage("是否清空剪切板？", () => { new ClipProvider(AppSet.Instance).clearDatas(); CrossIMECoreHandler.Instance.showMessage("剪切板已清空。"); }); };
        // The confirm action is an async lambda. The success message appears only after the
        // clipboard text has been written and flushed to the timestamped .txt file.
        SHButton outputClipboardDataButton = await getSHButton("导出剪切板内容");//导出剪切板内容
        //导出剪切板内容
        outputClipboardDataButton.clickInside = (SHButton obj) => { CrossIMECoreHandler.Instance.showDialogMessage("是否导出剪切板的内容？", async () => { ImportFilesDirectoryPath filesDir = new ImportFilesDirectoryPath(); string filePath = "剪切板内容" + System.DateTime.Now.ToString("_yy.MM.dd_H:mm") + ".txt"; string myFilePath = System.IO.Path.Combine(filesDir.Get(), filePath); System.IO.StreamWriter sw = System.IO.File.CreateText(myFilePath); string content = new ClipProvider(AppSet.Instance).GetClipData(); await sw.WriteAsync(content); await sw.FlushAsync(); sw.Close(); CrossIMECoreHandler.Instance.showMessage("剪切板内容已导出到文件空间中，文件名为：" + filePath); }); };
        // NewTask is set because Android requires it when an activity is started from a context
        // that is not an Activity.
        SHButton gotoSetButton = await getSHButton("前往主设置程序");//前往主设置程序
        //前往主设置程序
        gotoSetButton.clickInside = (SHButton obj) => { Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse("suihan.ime://")); intent.SetFlags(Android.Content.ActivityFlags.NewTask); obj.Context.StartActivity(intent); };
        SHLayout container = new SHLayout(Context);
        // Row order comes from this list, not from creation order; for example the brush and touch
        // icon steppers appear above keyboard height. The list holds twenty entries, or twenty-one
        // with the share label.
        var tList = new List<ISHLayout>() { themeShiftButton, quicklyButton, stepForFontSize, stepForCandidateFontSize, stepForBrush, stepForTouchPointSize, stepForHeight, stepForPinyinViewHeight, stepForLeft, stepForRight, stepForDown, For12Key, ForAnimate, ForTick, ForTraditional, InputStatistic, backupCikuButton, clearClipboardButton, outputClipboardDataButton, gotoSetButton };
        // list and tList are the same object, so the Insert below also changes tList.
        var list = tList;
        // The share-count label is inserted at the top only when the user has joined word sharing.
        if (AppSet.Instance.getBoolean("KEY_FOR_IS_INJOIN_SHARE_CI"))
        {
            list.Insert(0, await getShowSuiHanShareCiNumLable());
        }
        // Every entry becomes one equal-height row in list order.
        container.addSHLayoutRowAverage(list.ToArray());
        this.Rate = 0.2f;
        // The container is attached only after every await above has finished, which is why the
        // panel looks empty during loading.
        this.AddView(container);
    }

    /// <summary>显示互助词条更新的数量
    /// 显示互助词条更新的数量
    /// </summary>
    private async Task<SHLabel> getShowSuiHanShareCiNumLable()
    {
        // The count is read once, so the label does not update while the panel stays open.
        int numOfShareGetCi = CrossIMECoreHandler.Instance.getBraraNoShareCiNum();
        return await getLabel("您已获得" + numOfShareGetCi + "条互助词条更新！");
    }

    /// <summary>快速切换边界的方法
    /// 快速切换边界
    /// </summary>
    private static void boardQuicklyShift(SHButton button)
    {
        // The margins toggle between all-zero and the quick-switch values saved by getStep, using
        // the current orientation's keys.
        bool isProtrait = CrossIMECoreHandler.Instance.isProtrait();
        AppSet plist = AppSet.Instance;//设置文件
        string leftKey = isProtrait ? "KeyBoardLeft" : "KeyBoardLeft_H";
        string leftQuicklyKey = ParameterPool.GetQuicklyKey(leftKey);
        string rightKey = isProtrait ? "KeyBoardRight" : "KeyBoardRight_H";
        string rightQuicklyKey = ParameterPool.GetQuicklyKey(rightKey);
        string downKey = isProtrait ? "KeyBoardDown" : "KeyBoardDown_H";
        string downQuicklyKey = ParameterPool.GetQuicklyKey(downKey);
        int left = plist.getInt(leftQuicklyKey);
        int right = plist.getInt(rightQuicklyKey);
        int down = plist.getInt(downQuicklyKey);
        // If any current margin is above zero, all three become 0. Example: left 0, right 30, down
        // 0 gives 0, 0, 0. On the next press all are 0, so the quick values are restored. Negative
        // margins count as zero here.
        if (plist.getInt(leftKey) > 0 || plist.getInt(rightKey) > 0 || plist.getInt(downKey) > 0)
        {//如果边际本就不为0，就切换为0，否则变为初始值。
            left = 0;
            right = 0;
            down = 0;
        }
        plist.save(leftKey, left);
        plist.save(rightKey, right);
        plist.save(downKey, down);
        // Margins are saved before the refresh so a later reload reads the same values that are
        // applied now.
        CrossIMECoreHandler.Instance.refreshKeyBoardLeftRightAndDown(left, right, down);
        // After the new margins are applied, the board is laid out again and the Chinese board is
        // shown.
        CrossIMECoreHandler.Instance.BoardRequstLayout();
        CrossIMECoreHandler.Instance.showChineseBoard();
    }

    /// <summary>主题一键切换
    /// 主题一键切换
    /// </summary>
    private static async void themeShift(SHButton button)
    {
        // IS_FIRST_OR_SECOND_THEME works as a flag. 0 switches to SECOND_THEME and stores 1. Any
        // other value switches to FIRST_THEME and stores 0.
        AppSet plist = AppSet.Instance;
        //交换主题配置
        if (plist.getInt("IS_FIRST_OR_SECOND_THEME") == 0)
        {
            plist.save("CURRENT_THEME", plist.getStr("SECOND_THEME"));
            plist.save("IS_FIRST_OR_SECOND_THEME", 1);
        }
        else
        {
            plist.save("CURRENT_THEME", plist.getStr("FIRST_THEME"));
            plist.save("IS_FIRST_OR_SECOND_THEME", 0);
        }
        // Counts every switch, in either direction.
        plist.plusOne("THEME_CHANGE_COUNT");
        //同步刷新主题
        await (CrossIMECoreHandler.Instance.PlatformCoreHandler as IThemeEnble).refreshTheme();
        // The current board and then the function board are redrawn only after the awaited theme
        // refresh has completed.
        CrossIMECoreHandler.Instance.showCurrentBoard();
        CrossIMECoreHandler.Instance.showFunctionBoard();
    }

    /// <summary>
    /// Makes a 20-size button with the theme's foreground text color. The context must implement
    /// IThemEnble_Droid, or the cast yields null.
    /// </summary>
    private async Task<SHButton> getSHButton(string title)
    {
        var button = new SHButton(this.Context);
        var theme = (this.Context as IThemEnble_Droid).getTheme();
        button.TextSize = 20;
        button.SetTextColor(await theme.getThemeItem(ThemeColorItem.FOREGROUND_COLOR));
        button.Text = title;
        return button;
    }

    /// <summary>
    /// Same as getSHButton but for a label. The text is set before the awaited color, so it is
    /// visible even if the color arrives later.
    /// </summary>
    private async Task<SHLabel> getLabel(string text)
    {
        var label = new SHLabel(this.Context);
        var theme = (this.Context as IThemEnble_Droid).getTheme();
        label.TextSize = 20;
        label.Text = text;
        label.SetTextColor(await theme.getThemeItem(ThemeColorItem.FOREGROUND_COLOR));
        return label;
    }

    /// <summary>获取一个说明+开关组件
    /// 获取一个说明+开关组件
    /// </summary>
    private async Task<SHLayout> getSwitch(string title, string key, Action<bool> action = null)
    {
        // Nothing here is awaited, so it runs synchronously; the label takes the left 45% and the
        // switch sits at 55% with 20% width.
        SHLayout container = new SHLayout(this.Context);
        SHLabel label = new SHLabel(this.Context);
        var theme = (this.Context as IThemEnble_Droid).getTheme();
        label.Text = title;
        label.TextSize = 20;
        label.Gravity = Android.Views.GravityFlags.Right | Android.Views.GravityFlags.Bottom;
        label.TextAlignment = Android.Views.TextAlignment.ViewEnd;
        var switcher = new SHSwitch(this.Context);
        switcher.Gravity = Android.Views.GravityFlags.Left;
        switcher.TextAlignment = Android.Views.TextAlignment.ViewStart;
        // The switch state is read from and saved to IMESet, while steppers use AppSet.
        AppSet plist = IMESet.Instance;
        bool originValue = plist.getBoolean(key);
        switcher.Checked = originValue;
        // The handler is attached after Checked is set, so loading the initial value does not
        // trigger a save or the action.
        switcher.CheckedChange += switcherCheckedChanger;
        container.AddView(label);
        label.SetLayoutParament(left: 0, top: 0f, W: 0.45f, H: 1f);
        container.AddView(switcher);
        switcher.SetLayoutParament(left: 0.55f, top: 0f, W: 0.2f, H: 1f);
        return container;
        // The local handler captures plist, key and action, so each switch writes only its own
        // key.
        void switcherCheckedChanger(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
        {
            Android.Widget.Switch? s = sender as Android.Widget.Switch;
            // Saving happens before the action, which lets actions such as reloadResource read the
            // new value.
            plist.save(key, s!.Checked);
            action?.Invoke(s!.Checked);
        }
    }

    /// <summary>获取一个说明+范围组件
    /// 获取一个说明+范围组件
    /// </summary>
    private async Task<SHLayout> getStep(string title, string key, Action<int> whenValueChanged, int minValue = 0, int maxValue = int.MaxValue, int multiplier = 1)
    {
        // Steppers read and write AppSet, including the matching quick-switch key.
        AppSet plist = AppSet.Instance;//设置文件
        SHLayout container = new SHLayout(this.Context);
        SHLabel label = new SHLabel(this.Context);
        var theme = (this.Context as IThemEnble_Droid).getTheme();
        label.TextSize = 20;
        label.Text = title;
        label.Gravity = Android.Views.GravityFlags.Right | Android.Views.GravityFlags.CenterVertical;
        label.TextAlignment = Android.Views.TextAlignment.ViewEnd;
        label.SetTextColor(await theme.getThemeItem(ThemeColorItem.FOREGROUND_COLOR));
        SHStepper stepper = new SHStepper(this.Context);
        // The border and transparent background are fixed and do not follow the theme, unlike the
        // label color.
        stepper.SetBorderColor((int)Android.Graphics.Color.DeepSkyBlue);
        stepper.SetBackgroundColor(Android.Graphics.Color.Transparent);
        stepper.MinValue = minValue;
        stepper.MaxValue = maxValue;
        // originValue is captured once. Every later conversion measures from it, not from the
        // previous step.
        int originValue = plist.getInt(key);
        stepper.Value = originValue;
        container.AddView(label);
        label.SetLayoutParament(left: 0, top: 0f, W: 0.45f, H: 1f);
        container.AddView(stepper);
        stepper.SetLayoutParament(left: 0.55f, top: 0f, W: 0.45f, H: 1f);
        SHStepper.SGStepperListener listener = new SHStepper.SGStepperListener((a, b) =>
        {//临时更新结果 文字大小的变化会直接显示上
            // Live preview only; nothing is saved until the second callback.
            b = checked((b - originValue) * multiplier + originValue);
            whenValueChanged?.Invoke(b);
        }, (a, b) =>
        {//更新默认配置和快速更新值。比如这里把键盘高度改成2500,关闭设置，再开启后就是H=2500.因为这里改了快速切换的值，一调用ShowChineseBoard(),这个值就会取代默认值
            // Stepper moves are scaled from the starting value. Example: stored height 800 with
            // multiplier 10, stepper moved to 805, gives (805-800)*10+800 = 850. The min and max
            // bound the stepper value, not the result. checked makes an overflow throw instead of
            // wrapping.
            b = checked((b - originValue) * multiplier + originValue);
            plist.save(key, b);
            // The quick-switch key is also overwritten so the margin toggle and showChineseBoard
            // restore this new value.
            plist.save(ParameterPool.GetQuicklyKey(key), b);
        });
        // The first callback previews each change and the second persists it. Before this call the
        // stepper has no effect on settings.
        stepper.SetValueChangedlistener(listener);
        return container;
    }
}
