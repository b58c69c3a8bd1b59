/*
 * Builds a tutorial list of link items, each a CourseItem with a title, a URL and a shared icon.
 * Most entries are added on every platform. A few are added only when Device.RuntimePlatform is
 * iOS or Android. The theme tutorial appears under one title with a different URL for each
 * platform. List order follows the Add calls, and all entries are appended again each time
 * LoadItemsCommand runs.
 */
using System;
using System.Threading.Tasks;
using CyroLix.Model;
using FenroRa;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
	public class CourseViewModel : IMEItemsViewModel
	{
		public CourseViewModel()
		{
			Title = "使用教程";
			Items = new System.Collections.ObjectModel.ObservableCollection<Item>();

			LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
		}


		async Task ExecuteLoadItemsCommand()
		{
			// These are exact, case-sensitive comparisons with the Xamarin.Forms platform names.
			// On any other platform both flags are false and only the common entries appear.
			bool androidFlag = Device.RuntimePlatform.Equals("Android");
			bool iosFlag = Device.RuntimePlatform.Equals("iOS");

			Items.Add(new CourseItem
			{
				Text = "一统全拼双拼",
				Url = "https://www.jianshu.com/p/06361b80621e"
			});

			Items.Add(new CourseItem
			{
				Text = "岁寒开发之路",
				Url = "https://sspai.com/post/37642"
			});

			Items.Add(new CourseItem
			{
				Text = "核心规则说明",
				Url = "https://www.jianshu.com/p/2f136bd2b121"
			});

			Items.Add(new CourseItem
			{
				Text = "十二宫格教程",
				Url = "https://www.jianshu.com/p/32b5612c8269"
			});

			Items.Add(new CourseItem
			{
				Text = "韵母键族教程",
				Url = "https://www.jianshu.com/p/6e0f5d64a1e3"
			});

			Items.Add(new CourseItem
			{
				Text = "前置路径的用法",
				Url = "https://www.jianshu.com/p/302e3bd53ed2"
			});

			Items.Add(new CourseItem
			{
				Text = "岁寒配置文件的用法",
				Url = "https://www.jianshu.com/p/823727af323d"
			});

			Items.Add(new CourseItem
			{
				Text = "内容配置文件的用法",
				Url = "https://www.jianshu.com/p/c02572f84397"
			});

			Items.Add(new CourseItem
			{
				Text = "岁寒滑行路径表示法",
				Url = "https://www.jianshu.com/p/d365edf35359"
			});




			Items.Add(new CourseItem
			{
				Text = "快捷操作说明",
				Url = "https://www.jianshu.com/p/d6e6a611397d"
			});

			Items.Add(new CourseItem
			{
				Text = "如何备份词库",
				Url = "https://www.jianshu.com/p/049c28a4ce7e"
			});

			// The iOS and Android theme entries share a title. RuntimePlatform holds a single
			// value, so at most one flag is true and only one of the two entries is listed.
			if (iosFlag)
			{
				Items.Add(new CourseItem
				{
					Text = "如何使用主题",
					Url = "https://www.jianshu.com/p/26134ec7ffa6"
				});
			}




			if (androidFlag)
			{
				Items.Add(new CourseItem
				{
					Text = "如何使用主题",
					Url = "https://www.jianshu.com/p/68f267688539"
				});
			}

			Items.Add(new CourseItem
			{
				Text = "主题编辑指南",
				Url = "https://www.jianshu.com/p/29f54b9d0c3b"
			});

			Items.Add(new CourseItem
			{
				Text = "如何导入词条",
				Url = "https://www.jianshu.com/p/05c702d6d2dd"
			});

			Items.Add(new CourseItem
			{
				Text = "如何自定义布局",
				Url = "https://www.jianshu.com/p/823727af323d"
			});

			Items.Add(new CourseItem
			{
				Text = "如何使用快捷文本",
				Url = "https://www.jianshu.com/p/848bb269c670"
			});

			if (androidFlag)
			{
				Items.Add(new CourseItem
				{
					Text = "文件浏览器访问文件",
					Url = "https://www.jianshu.com/p/8f78673b1f03"
				});
			}

			Items.Add(new CourseItem
			{
				Text = "自定义符号子键盘",
				Url = "https://www.jianshu.com/p/c9e7c3b6f70e"
			});

			Items.Add(new CourseItem
			{
				Text = "边界一键切用法",
				Url = "https://www.jianshu.com/p/607f98e58717"
			});

			Items.Add(new CourseItem
			{
				Text = "主题一键切用法",
				Url = "https://www.jianshu.com/p/268795ec7f4b"
			});

			Items.Add(new CourseItem
			{
				Text = "数学计算功能的使用",
				Url = "https://www.jianshu.com/p/8dcd4c7f99df"
			});

			Items.Add(new CourseItem
			{
				Text = "配置文件上传教程",
				Url = "https://www.jianshu.com/p/63b00aff96be"
			});

			Items.Add(new CourseItem
			{
				Text = "主题文件上传教程",
				Url = "https://www.jianshu.com/p/e4062d91823d"
			});

			Items.Add(new CourseItem
			{
				Text = "剪切板的使用教程",
				Url = "https://www.jianshu.com/p/f507f98e544e"
			});

			// This entry is added only on iOS, where it becomes the last item; it is absent
			// elsewhere.
			if (iosFlag)
			{
				Items.Add(new CourseItem
				{
					Text = "重启输入法",
					Url = "https://www.jianshu.com/p/aa8b6d18b0e4"
				});
			}
		}

		/// <summary>
		/// The constructor sets the icon name, so every tutorial entry gets the same image without
		/// repeating it in each initializer.
		/// </summary>
		class CourseItem : Model.Item
		{
			internal CourseItem() : base()
			{
				ImageName = "connect.png";
			}
		}
	}
}
