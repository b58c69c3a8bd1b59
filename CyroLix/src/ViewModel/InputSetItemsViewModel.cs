/*
 * Supplies the settings tab's four entries, which open the pages for input settings, custom
 * content, files and themes.
 */
using BrivaDex.ViewModel;
using CyroLix.Model;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
    public class InputSetItemsViewModel : IMEItemsViewModel
    {
        /// <summary>
        /// The base constructor runs first and sets Items and LoadItemsCommand to its own loader.
        /// Reassigning both here makes the command run this class's loader, which hides the base
        /// method rather than overriding it.
        /// </summary>
        public InputSetItemsViewModel() {
            Title = "设置";
            Items = new ObservableCollection<Item>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }

        async Task ExecuteLoadItemsCommand() {
            Items.Add(new Item
            {
                ImageName="input_set.png",
                Text="输入设置",
                PageType=typeof(InputSetPage)
            });
            Items.Add(new Item {
                ImageName="content.png",
                Text="管理内容",
                PageType=typeof(SelfDefindContentPage)
            });
            Items.Add(new Item {
                ImageName = "file_space.png",
                Text = "管理文件",
                PageType = typeof(NewInterface.ManageFilePage)
            });
            Items.Add(new Item {
                ImageName = "theme.png",
                Text = "管理主题",
                PageType = typeof(NewInterface.ManageThemePage)
            });
        }
    }
}
