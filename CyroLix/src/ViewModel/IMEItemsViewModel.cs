/*
 * Supplies the information tab's menu entries. Running LoadItemsCommand appends items, and which
 * items depends on the runtime platform. Subclasses reuse the Item list type but replace both the
 * list and the command with their own loaders. The nested pages show the course lists, and the
 * video page wires each row's right image to sharing.
 */
using Newtonsoft.Json;
using BrivaDex.ViewModel;
using CyroLix.Model;
using FenroRa;
using BraraNoNetLib;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using static Xamarin.Forms.DependencyService;
using System.Collections.ObjectModel;

namespace CyroLix.ViewModel
{
    public class IMEItemsViewModel : ItemsViewModel<Item>
    {
        public IMEItemsViewModel() {
            Title = "信息";
            Items = new ObservableCollection<Item>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }

        /// <summary>
        /// Appends without clearing Items, in the order activation guide, text tutorial, video
        /// tutorial, donation, about. That gives five entries on Android, four on iOS (no donation,
        /// different activation page) and three elsewhere.
        /// </summary>
        async Task ExecuteLoadItemsCommand() {
            if (Device.RuntimePlatform.Equals(Device.Android)) {
                Items.Add(new Item {
                    ImageName = "method.png",
                    Text = "启用方法",
                    PageType = typeof(NewAndroidActivatePage)
                });
            }
            if (Device.RuntimePlatform.Equals(Device.iOS)) {
                Items.Add(new Item {
                    ImageName = "method.png",
                    Text = "启用方法",
                    PageType = typeof(SetMethodPage)
                });
            }
            Items.Add(new Item {
                ImageName = "trail.png",
                Text = "文字教程",
                Url = "http://docs.example:4000"
            });
            Items.Add(new Item {
                ImageName = "video.png",
                Text = "视频教程",
                PageType = typeof(VideoCoursePage),
            });
            if (Device.RuntimePlatform.Equals(Device.Android)) {
                Items.Add(new Item {
                    ImageName = "vote.png",
                    Text = "捐赠岁寒",
                    PageType = typeof(DonationPage),
                });
            }
            Items.Add(new Item {
                ImageName = "about.png",
                Text = "关于岁寒",
                PageType=typeof(AboutPage)
            });
        }

        class CoursePage : MainInformationPage
        {
            protected override void init()
            {
                BindingContext = viewModel = new CourseViewModel();
            }
        }

        class VideoCoursePage : MainInformationPage
        {
            public VideoCoursePage() {
                // Tapping an entry's right image passes its Text and Url to the platform share
                // service.
                RightImageTapAction = (item) => {
                    DependencyService.Get<IShare>().shareUrl(item.Text, item.Url);
                };
            }

            protected override void init()
            {
                // The video list view model goes into both BindingContext and the inherited
                // viewModel field.
                BindingContext = viewModel = new ViewCourseViewModel();
            }
        }
    }
}
