/*
 * Configures import forms for five content kinds. Each item pairs a factory type with a validator
 * that turns the item's text fields into a "prefix=>content" string. The validators read ClassText
 * and ImportText and throw SHException with a message on bad input. On success they clear the
 * fields they consumed, so the form resets. The item list is built only when LoadItemsCommand
 * runs.
 */
using System;
using System.Threading.Tasks;
using BrivaDex.ViewModel;
using CyroLix.Model;
using FenroRa;
using FenroRa.content;
using FenroRa.@extension;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
	public class ContentManageItemsViewModel : ItemsViewModel<ContentManageItem>
	{
		public ContentManageItemsViewModel() : base()
		{
			Title = "管理内容";
			Items = new System.Collections.ObjectModel.ObservableCollection<ContentManageItem>();

			LoadItemsCommand = new Command(async ()=> {
				await ExecuteLoadItemsCommand();
			});
		}


		async Task ExecuteLoadItemsCommand()
		{
			ContentManageItem symbolCMItem = new ContentManageItem
			{
				Text = "符号键盘",
				PlaceHolderForContent = "导入的符号",
				Type = typeof(SymbolContentFactory),
				CheckImportContentFunc = CheckNormalContent
			};
			ContentManageItem emotionCMItem = new ContentManageItem
			{
				Text = "颜文字键盘",
				PlaceHolderForContent = "导入的颜文字",
				Type = typeof(EmotionContentFactory),
				CheckImportContentFunc = CheckNormalContent
			};
			ContentManageItem commonCMItem = new ContentManageItem
			{
				Text = "常用短语键盘",
				PlaceHolderForContent = "导入的短语",
				Type = typeof(CommonContentFactory),
				CheckImportContentFunc = CheckNormalContent
			};
			ContentManageItem fastCMItem = new ContentManageItem
			{
				Text = "快捷文本",
				PlaceHolder = "编码",
				PlaceHolderForContent = "导入的快捷文本",
				Type = typeof(FastContentFactory),
				CheckImportContentFunc = CheckFastContent
			};
			ContentManageItem followCMItem = new ContentManageItem
			{
				Text = "跟随文本",
				PlaceHolder = "被跟随的文本",
				PlaceHolderForContent = "导入的跟随文本",
				Type = typeof(FollowContentFactory),
				CheckImportContentFunc = CheckFollowContent
			};

			Items.Add(symbolCMItem);
			Items.Add(emotionCMItem);
			Items.Add(commonCMItem);
			Items.Add(fastCMItem);
			Items.Add(followCMItem);
		}

		/// <summary>
		/// Example: ClassText "abc" with ImportText "x" gives "abc=&gt;x", and an empty or null
		/// ClassText gives the default category prefix instead. A category longer than three
		/// characters is rejected. Only ImportText is cleared here, so ClassText keeps what was
		/// typed.
		/// </summary>
		private String CheckNormalContent(ContentManageItem item)
		{
			String value = item.ImportText;
			if(value == null || value.Equals(""))
			{
				throw new SHException("请勿导入空内容！");
			}
			if(item.ClassText!=null && !item.ClassText.Equals(""))
			{
				if (item.ClassText.Length > 3)
				{
					throw new SHException("分类名请勿超过三个字！");
				}
				value = item.ClassText + "=>" + value;
			}
			else
			{
				value = "未分类" + "=>" + value;
			}
			item.ImportText = "";
			return value;
		}

		/// <summary>
		/// ClassText is lowercased and trimmed before isLowEnglish checks it, so " Ab " becomes
		/// "ab" and yields "ab=&gt;value". The empty-content check runs before the code check, so
		/// empty content is the error reported first.
		/// </summary>
		private String CheckFastContent(ContentManageItem item)
		{
			String code = (item.ClassText==null)?"":item.ClassText;
			String fixedCode = code.ToLower().Trim();

			String value = item.ImportText;
			if (value == null || value.Equals(""))
			{
				throw new SHException("请勿导入空内容！");
			}
			if (!fixedCode.isLowEnglish())
			{
				throw new SHException("编码仅能为英文字母");
			}
			String result = fixedCode + "=>" + value;
			item.ClassText = "";
			item.ImportText = "";
			return result;
		}

		/// <summary>
		/// Works the same way as CheckFastContent, except the trimmed key must pass isChinese.
		/// Lowercasing leaves Chinese text unchanged, so " 你 " becomes "你=&gt;value".
		/// </summary>
		private String CheckFollowContent(ContentManageItem item)
		{
			String code = (item.ClassText == null) ? "" : item.ClassText;
			String fixedCode = code.ToLower().Trim();

			String value = item.ImportText;
			if (value == null || value.Equals(""))
			{
				throw new SHException("请勿导入空内容！");
			}
			if (!fixedCode.isChinese())
			{
				throw new SHException("被跟随文本仅能为汉字！");
			}
			String result = fixedCode + "=>" + value;
			item.ClassText = "";
			item.ImportText = "";
			return result;
		}
	}
}
