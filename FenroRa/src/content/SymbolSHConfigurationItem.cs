/*
 * Configuration item for symbol content. It loads a ContentProvider asynchronously and reports the
 * stored text as the full configuration. It checks each pending line as class=>content, and on
 * commit it puts the lines at the head of the provider and saves.
 */
using System;
using System.Threading.Tasks;
using FenroRa.extension;
using FenroRa.FormatImportAndExport;

namespace FenroRa.content
{
    public class SymbolSHConfigurationItem : SHConfigurationItem
    {
        protected ContentProvider privoder;

        public SymbolSHConfigurationItem()
        {
            Declaration = new[] { "符号=" };

            CommitAction = (s) =>
            {
                // add puts Configs at the head in their given order, moving existing lines instead
                // of duplicating them; save then writes the whole list.
                privoder.add(Configs.ToArray());
                privoder.save();
            };

            // Not awaited, so privoder stays null until loading completes, and allConfiguration
            // returns null during that time.
            initContentProvider();
        }

        protected async virtual Task initContentProvider()
        {
            privoder = await new SymbolContentFactory().getContentProvider();
        }

        internal override String allConfiguration()
        {
            return privoder?.getPureContentString();
        }

        internal override void check()
        {
            Check(Configs.ToArray());
        }

        internal static void Check(string[] lines)
        {
            lines.ForEachWithIndex((c, index) =>
            {
                var splits = c.split("=>");
                if (splits.Length < 2) throw new SHException("行:“" + c + "”格式错误，正确格式应为:分类名=>内容。");
                // Length counts UTF-16 code units, so a four-character class such as 标点符号 is
                // rejected and three characters pass.
                if (splits[0].Length > 3) throw new SHException("行：“" + c + "”的分类名过长，请限制的三个字以内。");
            });

        }
    }
}
