/*
 * Settings page for vibration and key sound, with two switch items, a strength value and pickers
 * for vibration mode, vibration parameter and key sound. Each value is read from app settings when
 * the page is built or appears, and is written back as soon as it changes. Mode 0 shows the
 * parameter section and hides the strength section; any other mode does the reverse. On iOS the
 * mode, parameter and strength sections are hidden.
 */
using System;
using Xamarin.Forms;
using CyroLix.ViewModel;
using FenroRa.base_enum;
using FenroRa;

namespace CyroLix.NewInterface
{
    //震动
    public partial class VirbateSetPage : ContentPage
    {
        BaseSwitchItemsViewModel viewModel;

        /// <summary>
        /// Two-way with a default of 100; Handle_PropertyChanged persists every change.
        /// </summary>
        public static readonly BindableProperty StrengthProperty = BindableProperty.Create("Strength", typeof(int), typeof(VirbateSetPage), 100, BindingMode.TwoWay);
        public int Strength
        {
            get { return (int)GetValue(StrengthProperty); }
            set { SetValue(StrengthProperty, value); }
        }

        public VirbateSetPage()
        {
            InitializeComponent();

            listView.BindingContext = viewModel = new VirbateSetSwitchItemModel();
            slider.BindingContext = this;

            //读取震动力度设置
            var appset = DependencyService.Get<IAppSet>();
            var strength = appset.getInt("IMPACT_FEEDBACK_STRENGTH");
            // A stored 0 is treated as unset and replaced by 100, so a strength of 0 is never
            // kept.
            if (strength == 0)
            {
                appset.save("IMPACT_FEEDBACK_STRENGTH", 100);
                strength = 100;
            }
            // Set before the PropertyChanged handler is attached, so loading the value does not
            // save it again.
            this.Strength = strength;

            this.PropertyChanged += Handle_PropertyChanged;

        }

        protected override void OnAppearing()
        {
            // Items load only on the first appearance, so returning to the page does not add the
            // two switches twice.
            if (viewModel.Items.Count == 0)
                viewModel.LoadItemsCommand.Execute(null);

            bool isIos = Device.RuntimePlatform.Equals("iOS");
            if (isIos)
            {
                mainSetLayout.IsVisible = false;
                parameterLayout.IsVisible = false;
                strengthLaytout.IsVisible = false;

                // On iOS this return also skips filling the key-sound picker.
                return;
            }

            var mianSetIndex = AppSet.Instance.getInt("IMPACT_FEEDBACK_MODEL");
            mainSetPicker.SelectedIndex = mianSetIndex;

            // Picker indexes are the positions in these enum name arrays, so the stored values
            // depend on the order of the enum members.
            var items = Enum.GetNames(typeof(VibrateParameterEnum));
            parameterPicker.ItemsSource = items;
            parameterPicker.SelectedIndex = AppSet.Instance.getInt("IMPACT_FEEDBACK_PARAMETER");
            this.refreshView(mianSetIndex);

            var keysoundItems = Enum.GetNames(typeof(KeySoundParameterEnum));
            keysoundPicker.ItemsSource = keysoundItems;
            keysoundPicker.SelectedIndex = AppSet.Instance.getInt("KEY_SOUND_INDEX");
        }

        private void refreshView(int index)
        {
            if (index == 0)
            {
                this.strengthLaytout.IsVisible = false;
                this.parameterLayout.IsVisible = true;
                return;
            }

            this.strengthLaytout.IsVisible = true;
            this.parameterLayout.IsVisible = false;
        }

        private void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Strength")
            {
                var appSet = DependencyService.Get<IAppSet>();
                appSet?.save("IMPACT_FEEDBACK_STRENGTH", this.Strength);
            }
        }

        void mainSetPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;

            // An index of -1 means nothing is selected and is never saved.
            if (selectedIndex != -1)
            {
                AppSet.Instance.save("IMPACT_FEEDBACK_MODEL", selectedIndex);
                this.refreshView(selectedIndex);
            }
        }

        void parameterPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;

            if (selectedIndex != -1)
            {
                AppSet.Instance.save("IMPACT_FEEDBACK_PARAMETER", selectedIndex);
            }
        }

        void keysoundPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;

            if (selectedIndex != -1)
            {
                AppSet.Instance.save("KEY_SOUND_INDEX", selectedIndex);
            }
        }
    }

    class VirbateSetSwitchItemModel : BaseSwitchItemsViewModel
    {
        public VirbateSetSwitchItemModel()
        {
            Items = new System.Collections.ObjectModel.ObservableCollection<BrivaDex.Model.SwitchItem>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }

        /// <summary>
        /// Runs synchronously despite being async, and each call appends both switches, which is
        /// why OnAppearing checks Count first.
        /// </summary>
        async System.Threading.Tasks.Task ExecuteLoadItemsCommand()
        {
            Items.Add(new InputSetSwitchItem { Text = "开启震动", Key = "IS_OPEN_IMPACT_FEEDBACK" });
            Items.Add(new InputSetSwitchItem { Text = "仅落笔时震动和播放按键音", Key = "IS_ONLY_IMPACT_FEEDBACK_AT_START_TOUCH" });
        }
    }
}
