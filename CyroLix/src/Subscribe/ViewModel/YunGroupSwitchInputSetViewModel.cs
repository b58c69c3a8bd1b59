/*
 * Provides the on/off settings for the yun group keys. The load command adds three switch items,
 * each tied to a stored parameter key.
 */
using System;

using System.Collections.ObjectModel;
using BrivaDex.Model;

using System.Windows.Input;
using Xamarin.Forms;
using System.Threading.Tasks;
using CyroLix.Model;
using CyroLix.ViewModel;
using FenroRa;
using BrivaDex.ViewModel;

namespace CyroLix.Subscribe.ViewModel
{

    public class YunGroupSwitchInputSetViewModel : BaseSwitchItemsViewModel
    {
        public YunGroupSwitchInputSetViewModel()
        {
            Title = "开关量";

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
            // Each run appends all three items again without clearing Items, so running the
            // command twice lists every switch twice.
            Items.Add(new InputSetSwitchItem { Text = "使用韵母键族", Key = ParameterPool.IS_USE_YUN_GROUP });
            Items.Add(new InputSetSwitchItem { Text = "显示韵母键族", Key = ParameterPool.IS_SHOW_YUN_GROUP });
            Items.Add(new InputSetSwitchItem{ Text = "动态显示暗键位", Key = ParameterPool.IS_SHOW_BLACK_KEY });
        }
    }
}
