/*
 * Provides the video tutorial list of eight course entries. Each entry is an Item whose Action
 * opens its video address through the platform URL service, and each shows a share icon, which the
 * video course page uses to share the entry.
 */
using CyroLix.LittePage;
using CyroLix.Model;
using FenroRa;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using static Xamarin.Forms.DependencyService;

namespace CyroLix.ViewModel
{
    class ViewCourseViewModel:IMEItemsViewModel
    {
        public ViewCourseViewModel() {
            Title = "视频教程";
            Items = new System.Collections.ObjectModel.ObservableCollection<Item>();
            LoadItemsCommand = new Command(async ()=> await ExecuteLoadItemsCommand());
        }

        /// <summary>
        /// Entries are added in viewing order; the page's right-image tap shares the same Text and
        /// Url.
        /// </summary>
        async Task ExecuteLoadItemsCommand(){
            Items.Add(new CourseItem {
                Text="岁寒核心规则说明",
                Url= "https://www.bilibili.com/video/av31583275/"
            });
            Items.Add(new CourseItem {
                Text="岁寒快捷操作说明",
                Url= "https://www.bilibili.com/video/av31627284/"
            });

            Items.Add(new CourseItem {
                Text="岁寒四大机制说明",
                Url= "https://www.bilibili.com/video/av31751578/"
            });

            Items.Add(new CourseItem {
                Text="不可不知的神操作",
                Url= "https://www.bilibili.com/video/av31771351/"
            });

            Items.Add(new CourseItem {
                Text="边界一键切的使用",
                Url= "https://www.bilibili.com/video/av32387801/"
            });
            Items.Add(new CourseItem {
                Text="主题一键切的使用",
                Url= "https://www.bilibili.com/video/av36473827/"
            });


            Items.Add(new CourseItem
            {
                Text = "数学计算功能的使用",
                Url = "https://www.bilibili.com/video/av74336434/"
            });

            Items.Add(new CourseItem
            {
                Text = "如何输入不会念的字",
                Url = "https://www.bilibili.com/video/av75201665/"
            });
        }

        /// <summary>
        /// The Action lambda reads Url when it runs, not when it is built, so it opens the address
        /// that the object initializer sets after this constructor.
        /// </summary>
        class CourseItem : Item
        {
            internal CourseItem() {
                ImageName = "video.png";
                RightImageName = "share.png";
                Action = () => {
                    DependencyService.Get<IGoto>().gotoUrl(Url);
                };
            }
        }

    }
}
