/*
 * Supplies the advanced tab's seven entries: subscription, vowel key groups, prefix paths, and the
 * online word, configuration, content and theme lists. The set is the same on every platform.
 */
using BrivaDex.ViewModel;
using CyroLix.Model;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace CyroLix.ViewModel
{
    public class VIPItemsViewModel : IMEItemsViewModel
    {
        /// <summary>
        /// As with the other tabs, the base constructor first builds its own list and command. Both
        /// are replaced here so the command runs this class's loader.
        /// </summary>
        public VIPItemsViewModel() {
            Title = "高级";
            Items = new ObservableCollection<Item>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }

        /// <summary>
        /// Appends the seven items in display order; the online configuration and online content
        /// rows share one icon.
        /// </summary>
        async Task ExecuteLoadItemsCommand() {
            bool isAndroid = Device.RuntimePlatform.Equals(Device.Android);
            bool isIOS = Device.RuntimePlatform.Equals(Device.iOS);
            Items.Add(new Item
            {
                ImageName = "subscribe.png",
                Text = "订阅相关",
                PageType = typeof(Subscribe.SubscribeItemsPage)
            });
            Items.Add(new Item {
                ImageName="yungroup.png",
                Text="韵母键族",
                PageType=typeof(Subscribe.YunGroupManangePage)
            });

            Items.Add(new Item {
                ImageName="path.png",
                Text="前置路径",
                PageType=typeof(Subscribe.PrepositionPathManangePage)
            });

            Items.Add(new Item {
                ImageName="text_online.png",
                Text="在线词条",
                PageType=typeof(Subscribe.CiListPageImp)
            });
            Items.Add(new Item {
                ImageName="setlist_online.png",
                Text="在线配置",
                PageType=typeof(Subscribe.ConfigListPageImp)
            });
            Items.Add(new Item
            {
                ImageName = "setlist_online.png",
                Text = "在线内容",
                PageType = typeof(Subscribe.ContentConfigListPageImp)
            });
            Items.Add(new Item
            {
                ImageName = "theme_online.png",
                Text = "在线主题",
                PageType = typeof(Subscribe.ThemeListPageImp)
            });
        }
    }
}
