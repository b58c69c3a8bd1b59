/*
 * Defines configuration items for emoticons, common phrases, quick text and follow text by
 * extending the symbol item. Each one replaces the declaration text and the factory that supplies
 * its ContentProvider, and the quick-text and follow-text items also replace the per-line check.
 * SHContentConfigurationFactory returns all five items, with the symbol item first.
 */
using FenroRa.extension;
using FenroRa.FormatImportAndExport;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class CommonContentSHConfigurationItem : SymbolSHConfigurationItem
    {
        public CommonContentSHConfigurationItem()
        {
            // The base constructor has already run: it set 符号= and started initContentProvider,
            // which dispatches to this class's override. This assignment then replaces the
            // declaration.
            Declaration = new[] { "常用短语=" };
        }

        protected async override Task initContentProvider()
        {
            privoder = await new CommonContentFactory().getContentProvider();
        }
    }

    public class EmotionSHConfigurationItem : SymbolSHConfigurationItem
    {
        public EmotionSHConfigurationItem()
        {
            Declaration = new[] { "颜文字=" };
        }

        protected async override Task initContentProvider()
        {
            privoder = await new EmotionContentFactory().getContentProvider();
        }
    }

    public class FastContentSHConfigurationItem : SymbolSHConfigurationItem
    {
        public FastContentSHConfigurationItem()
        {
            Declaration = new[] { "快捷文本=" };
        }

        protected async override Task initContentProvider()
        {
            privoder = await new FastContentFactory().getContentProvider();
        }

        /// <summary>
        /// Replaces the base check entirely, so the three-character class limit does not apply
        /// here; instead, the part before =&gt; must pass isLowEnglish, and the first failing line
        /// throws SHException quoting that line.
        /// </summary>
        internal override void check()
        {
            foreach (var item in Configs)
            {
                string[] splits = item.split("=>");
                if (splits.Length < 2) throw new SHException("行:“" + item + "”格式错误，正确格式应为:编码=>内容。");
                if (!splits[0].isLowEnglish()) throw new SHException("行：“" + item + "”编码格式不符合快捷文本的要求，编码仅支持小写的英文字母。");
            }
        }
    }

    public class FollowContentSHConfigurationItem : SymbolSHConfigurationItem
    {
        public FollowContentSHConfigurationItem()
        {
            Declaration = new[] { "跟随文本=" };
        }

        protected async override Task initContentProvider()
        {
            privoder = await new FollowContentFactory().getContentProvider();
        }

        /// <summary>
        /// Same pattern as the quick-text check, except that the part before =&gt; must pass
        /// isChinese.
        /// </summary>
        internal override void check()
        {
            foreach (var item in Configs)
            {
                string[] splits = item.split("=>");
                if (splits.Length < 2) throw new SHException("行:“" + item + "”格式错误，正确格式应为:被跟随的文本=>内容。");
                if (!splits[0].isChinese()) throw new SHException("行：“" + item + "”被跟随的文本格式不符合跟随文本的要求，被跟随的文本仅支持汉字。");
            }
        }
    }

    public class SHContentConfigurationFactory : SHConfigurationFactory
    {
        /// <summary>
        /// Each call creates new items, and each item's constructor starts its own asynchronous
        /// provider load.
        /// </summary>
        protected override SHConfigurationItem[] GetItems()
        {
            return new SHConfigurationItem[]
            {
                new SymbolSHConfigurationItem(),
                new EmotionSHConfigurationItem(),
                new CommonContentSHConfigurationItem(),
                new FastContentSHConfigurationItem(),
                new FollowContentSHConfigurationItem(),
            };
        }
    }
}
