/*
 * Builds the list of on/off switches for the settings page, each tied to a stored key, with some
 * rows shown only on iOS or only on Android. After loading, the view model listens to every item,
 * so switching one on turns off any item whose AntiKey names it, which makes mutually exclusive
 * pairs. Alerts from switch callbacks go through a weak reference to the page, and each item saves
 * its own state.
 */
using BrivaDex.Model;
using BrivaDex.ViewModel;
using CyroLix.NewInterface;
using FenroRa;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
    public class NormalSwitchInputSetViewModel : BaseSwitchItemsViewModel
    {
        /// <summary>
        /// Held weakly so this view model does not keep the page alive; once the page is gone, the
        /// alert callbacks do nothing.
        /// </summary>
        WeakReference<Page> pageWR;
        public NormalSwitchInputSetViewModel(Page page) {
            Title = "开关量";
            Items = new System.Collections.ObjectModel.ObservableCollection<SwitchItem>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
            pageWR = new WeakReference<Page>(page);
        }

        /// <summary>
        /// Appends to Items without clearing it. Each Key assignment in an initializer loads the
        /// stored value into On before Item_PropertyChanged is attached below, so restoring saved
        /// states does not trigger the exclusion logic.
        /// </summary>
        async System.Threading.Tasks.Task ExecuteLoadItemsCommand()
        {
            bool isIOS = Device.RuntimePlatform.Equals(Device.iOS);
            bool isAndroid= Device.RuntimePlatform.Equals(Device.Android);
            Items.Add(new InputSetSwitchItem
            {
                Text = "启用中文联想",
                Key = "IS_CHINESE_ASSOCIATE"
            });
            Items.Add(new InputSetSwitchItem {
                Text="启用英文联想",
                Key="IS_ENGLISH_ASSOCIATE"
            }) ;
            Items.Add(new InputSetSwitchItem
            {
                Text = "启用中英混输",
                Key = "IS_CHINESE_ENGLISH_MIX_INPUT"
            });
            
            
            // The clipboard and vibration rows exist only on iOS; the vibration row also carries a
            // page type for its detailed settings.
            if (isIOS)
            {
                Items.Add(new InputSetSwitchItem
                {
                    Text = "显示剪切板",
                    Key = "isshowpasteboard",
                    WhenSwitchToOn=(o)=> {
                        if (pageWR.TryGetTarget(out var mPage)) {
                            mPage.DisplayAlert("通知", "该功能需打开“允许完全访问”才能正常工作。", "确定");
                        }
                    }
                });
                Items.Add(new InputSetSwitchItem
                {
                    Text = "开启震动",
                    Key = "IS_OPEN_IMPACT_FEEDBACK",
                    WhenSwitchToOn= (o) => {
                        if (pageWR.TryGetTarget(out var mPage))
                        {
                            mPage.DisplayAlert("通知", "该功能如无法正常工作，请检查“手机--设置--声音--响铃模式震动”是否开启。", "确定");
                        }
                    },
                    PageType=typeof(NewInterface.VirbateSetPage)
                });
            }
            if (isAndroid)
            {
                Items.Add(new InputSetSwitchItem
                {
                    Text = "开启长按空格使用语音功能",
                    Key = "IS_USING_SPEECH_INPUT",
                    WhenSwitchToOn= (o) => {
                        // Turning on voice input asks the platform service for the audio recording
                        // permission.
                        DependencyService.Get<IRequestPermission>().show(RequestPermissionEnum.RecordAudio);
                    }
                });
                Items.Add(new InputSetSwitchItem {
                    Text="使用全面屏模式",
                    Key=ParameterPool.IS_USE_FULL_SCREEN_MODEL
                });
            }
            Items.Add(new InputSetSwitchItem
            {
                Text = "开启繁简体切换的快捷操作",
                Key = ParameterPool.IS_OPEN_QUICK_OPERATE_FOR_TRADITION_SIMPLE_CHINESE
            });
            // The horizontal and Qwerty keyboards are paired through AntiKey. Each names the
            // other's Key, so enabling either one switches the other off.
            Items.Add(new InputSetSwitchItem
            {
                Text = "使用横屏键盘",
                Key = "IS_USE_HORIZONTAL_MODE",
                PageType = typeof(HorizontalChineseBoardSetPage),
                AntiKey = "IS_USE_QWERTY_MODE"
            });
            Items.Add(new InputSetSwitchItem
            {
                Text = "使用Qwerty键盘",
                Key = "IS_USE_QWERTY_MODE",
                WhenSwitchToOn=(o)=> {
                    if (pageWR.TryGetTarget(out var mPage))
                    {
                        mPage.DisplayAlert("注意", "Qwerty键盘不提供自动全拼功能，需要配合条件路径功能使用，且横屏设置将失效；", "确定");
                    }
                },
                AntiKey="IS_USE_HORIZONTAL_MODE"
            });
            // The two delete modes are paired the same way, so turning one on turns the other off.
            Items.Add(new InputSetSwitchItem {
                Text="以输入单位为删除单位",
                Key="IS_DELETE_BY_INPUT",
                AntiKey="IS_DELETE_BY_LETTER"
            });
            Items.Add(new InputSetSwitchItem
            {
                Text = "以字母为删除单位",
                Key = "IS_DELETE_BY_LETTER",
                AntiKey = "IS_DELETE_BY_INPUT"
            });
            Items.Add(new InputSetSwitchItem {
                Text="使用空格键发送联想词",
                Key="IS_USING_SPACE_SEND_WORD"
            });
            Items.Add(new InputSetSwitchItem
            {
                Text = "键盘弹出时显示最近使用的键盘",
                Key = "IS_SHOW_LAST_USE_BOARD"
            });
            if (isAndroid) {
                Items.Add(new InputSetSwitchItem {
                    Text="遇到数字输入框时自动切换数字键盘",
                    Key=ParameterPool.IS_AUTO_SHIFT_NUMBER_KEYBOARD
                });
            }
            Items.Add(new InputSetSwitchItem {
                Text="关闭所有的转场动画效果",
                Key=ParameterPool.IS_CLOSE_ALL_TRANSFORM_ANIMA
            });
            Items.Add(new InputSetSwitchItem {
                Text="关闭智能整句引擎",
                Key=ParameterPool.IS_CLOSE_2GRAM_SENTENCE
            });
            Items.Add(new InputSetSwitchItem {
                Text="暗黑状态下不自动切换至第二主题",
                Key= "IS_CLOSE_AUTO_SHIFT_TO_SECONDE_THEME_WHEN_IN_DARK_MODE"
            });
            
            // Subscribed only after every item exists, so the exclusion loop in
            // Item_PropertyChanged sees the full list.
            foreach (var mItem in Items) {
                mItem.PropertyChanged += Item_PropertyChanged;
            }

        }

        /// <summary>
        /// Acts only when an item turns on. Example: switching Qwerty on finds the horizontal item,
        /// whose AntiKey is IS_USE_QWERTY_MODE, and sets its On to false. That item then saves
        /// itself, and since it turned off rather than on, this handler does nothing more for it,
        /// so the cascade stops.
        /// </summary>
        void Item_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            try {
                var pSender = sender as InputSetSwitchItem;
                switch (e.PropertyName)
                {
                    case nameof(pSender.On):
                        if (pSender.On) {
                            foreach (var mItem in Items) {
                                if (mItem is InputSetSwitchItem mInputSetSwitchItem) {
                                    // A null AntiKey is replaced by an empty string so Equals is
                                    // never called on null.
                                    if ((mInputSetSwitchItem.AntiKey??"").Equals(pSender.Key)) {
                                        mItem.On = false;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception except) {
                // Exceptions in the exclusion pass are reported and swallowed, so one bad item
                // does not break the switch change.
                ErrorReporter.Report(except);
            }
        }
    }
}
