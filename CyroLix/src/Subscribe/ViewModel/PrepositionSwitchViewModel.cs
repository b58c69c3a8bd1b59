/*
 * Supplies one switch item for the "开关量" page. The constructor sets up an empty Items list and a
 * LoadItemsCommand, and running that command fills the list.
 */
using BrivaDex.Model;
using CyroLix.ViewModel;
using FenroRa;
using BraraNoNetLib;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CyroLix.Subscribe.ViewModel
{
    public class PrepositionSwitchViewModel : BaseSwitchItemsViewModel
    {
        public PrepositionSwitchViewModel() : base()
        {
            Title = "开关量";
            Items = new System.Collections.ObjectModel.ObservableCollection<SwitchItem>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }

        /// <summary>
        /// Items is never cleared here, so each run appends another copy of the switch item.
        /// </summary>
        async Task ExecuteLoadItemsCommand()
        {
            // The switch is tied to ParameterPool.IS_USE_PREPOSITION_PATH, so toggling it changes
            // that setting.
            Items.Add(new InputSetSwitchItem()
            {
                Text = "使用前置路径",

                Key = ParameterPool.IS_USE_PREPOSITION_PATH
            });
           
        }

    }
}
