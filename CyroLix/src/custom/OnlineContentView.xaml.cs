/*
 * A reusable section view for syncing one kind of content online: a restore button, a backup
 * button and an auto-sync check box. Each button first asks for confirmation through the host Page
 * and raises its event only when the user accepts. Setting AutoSyncKey loads the check box state
 * from the boolean stored in AppSet under that key. When the user toggles the box, the new value
 * is saved under the same key and OnAutoSyncCheckBoxChanged is raised. The host must assign Page
 * before either button is pressed.
 */
using System;
using System.ComponentModel;
using FenroRa;
using Xamarin.Forms;
using System.Net.Http;
using Xamarin.Essentials;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Xamarin.Forms.Xaml;

namespace CyroLix.custom
{
    //在线内容界面(同步/备份)
    [DesignTimeVisible(true)]
    public partial class OnlineContentView : ContentView
    {
        // Using a BindableProperty as the backing store for Text.This enables animation, styling, binding, etc...
        public static readonly BindableProperty TextProperty =
                        BindableProperty.Create("Text", typeof(string), typeof(OnlineContentView), null, BindingMode.TwoWay);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        // Using a BindableProperty as the backing store for Checked.This enables animation, styling, binding, etc...
        public static readonly BindableProperty CheckedProperty =
                        BindableProperty.Create("Checked", typeof(bool), typeof(OnlineContentView), false, BindingMode.TwoWay);

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            set { SetValue(CheckedProperty, value); }
        }
        //还原事件
        public event EventHandler OnRestoreButtonClicked;
        //备份事件
        public event EventHandler OnBackupButtonClicked;
        //是否自动上传设置修改后的事件
        public event EventHandler OnAutoSyncCheckBoxChanged;

        // Using a BindableProperty as the backing store for AutoSyncKey.This enables animation, styling, binding, etc...
        public static readonly BindableProperty AutoSyncKeyProperty =
                        BindableProperty.Create("AutoSyncKey"
                            , typeof(string)
                            , typeof(OnlineContentView)
                            , null
                            , BindingMode.TwoWay
                            , propertyChanged: AutoSyncKeyChanged);

        /// <summary>
        /// Runs each time AutoSyncKey is set and copies the stored boolean for the new key into
        /// Checked; when AppSet.Instance is null, Checked becomes false.
        /// </summary>
        private static void AutoSyncKeyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            OnlineContentView c = bindable as OnlineContentView;//判断转换
            c.Checked = AppSet.Instance?.getBoolean(newValue.ToString()) ?? false;
        }

        public string AutoSyncKey
        {
            get { return (string)GetValue(AutoSyncKeyProperty); }
            set { SetValue(AutoSyncKeyProperty, value); }
        }

        //控件所在页面,应由使用者赋值
        public Page Page { get; set; }

        public OnlineContentView()
        {
            InitializeComponent();
            // Pointing these two elements at the view itself makes their bindings resolve against
            // this control's properties instead of an inherited binding context.
            HeadLabel.BindingContext = this;
            AutoSyncCheckBox.BindingContext = this;
        }

        private void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Comparing with the stored value skips the round trip when AutoSyncKeyChanged sets
            // Checked from storage, so only a change that differs from the saved setting is
            // persisted and announced.
            if (AutoSyncKey != null && AppSet.Instance.getBoolean(AutoSyncKey) != e.Value)
            {
                AppSet.Instance?.save(AutoSyncKey, e.Value);
                OnAutoSyncCheckBoxChanged?.Invoke(this, e);//是否自动上传设置修改后的事件
            }
        }

        private async void Restore_Button_Clicked(object sender, EventArgs e)
        {
            // Page is dereferenced here, so it must be set by the host; the alert yields true only
            // when the accept button is chosen.
            bool? b = await Page.DisplayAlert("提示", "是否从网络还原"+ Text +"？", "确定", "取消");
            if (b == true)
            {
                OnRestoreButtonClicked?.Invoke(this, e);
            }
        }

        private async void Backup_Button_Clicked(object sender, EventArgs e)
        {
            bool? b = await Page.DisplayAlert("提示", "是否将" + Text + "备份到网络？", "确定", "取消");
            if (b == true)
            {
                OnBackupButtonClicked?.Invoke(this, e);
            }
        }
    }
}
