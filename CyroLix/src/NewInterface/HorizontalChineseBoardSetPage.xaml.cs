/*
 * Builds the landscape keyboard settings page. A picker chooses one of three layout modes and
 * saves the chosen index under the horizontal board model key. A list view is bound to a nested
 * view model, which fills in its one switch item the first time the page appears with an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CyroLix.custom;
using System.Collections.ObjectModel;
using FenroRa;
using System.Windows.Input;
using CyroLix.ViewModel;
using BrivaDex.Model;
using BrivaDex;

namespace CyroLix.NewInterface
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HorizontalChineseBoardSetPage : ContentPage
    {
        /// <summary>
        /// 用户的视图模型
        /// </summary>
        private BaseSwitchItemsViewModel viewModel;

        public HorizontalChineseBoardSetPage()
        {
            InitializeComponent();
            // The same instance is kept in viewModel so that OnAppearing can check its item count
            // and run its load command.
            listView.BindingContext = viewModel = new HorizontalChineseBoardSetSwitchItemModel();
            List<string> strs = new List<string>{
                "中分式键盘",
                "右手式键盘",
                "左手式键盘"
            };
            boardModelPicker.ItemsSource = strs;
            // The stored integer is used directly as an index into the three labels: 0 is
            // middle-split, 1 is right-hand and 2 is left-hand.
            boardModelPicker.SelectedIndex = AppSet.Instance.getInt(ParameterPool.HORIZONTAL_BOARD_MODEL);
            // The handler is attached only after SelectedIndex has been restored, so restoring the
            // stored value does not trigger a save back.
            boardModelPicker.SelectedIndexChanged += BoardModelPicker_SelectedIndexChanged;
        }

        private void BoardModelPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            int selectedIndex = picker.SelectedIndex;

            // An index of -1 means nothing is selected. It is skipped so that the stored mode is
            // not overwritten with an index that has no label.
            if (selectedIndex != -1)
            {
                AppSet.Instance.save(ParameterPool.HORIZONTAL_BOARD_MODEL, selectedIndex);
            }

        }

        /// <summary>
        /// 如果没有数据加载数据;只出发一个通知有数据了，如果数据不变数据不会重新加载
        /// </summary>
        protected override void OnAppearing()
        {
            // Loading only when the list is empty keeps the switch item from being added again
            // each time the page reappears.
            if (viewModel.Items.Count == 0)
            {
                viewModel.LoadItemsCommand.Execute(null);
            }
        }

        /// <summary>
        /// 横屏键盘的模式选择设置
        /// 横屏键盘设置类
        /// </summary>
        private class HorizontalChineseBoardSetSwitchItemModel : BaseSwitchItemsViewModel
        {
            public HorizontalChineseBoardSetSwitchItemModel() : base()
            {
                Items = new ObservableCollection<SwitchItem>();

                LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
            }

            /// <summary>
            /// 加载项目
            /// </summary>
            /// <returns></returns>
            /// 
            async Task ExecuteLoadItemsCommand()
            {
                // Each run appends without clearing Items, so the empty check in OnAppearing is
                // what keeps this to a single entry.
                Items.Add(new InputSetSwitchItem { Text = "总是使用横屏键盘", Key = ParameterPool.IS_ALWAY_HORIZONTAL_MODE });
            }
        }
    }
}
