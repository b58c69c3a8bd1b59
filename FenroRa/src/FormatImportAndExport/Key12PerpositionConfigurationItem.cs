/*
 * Handles the twelve-key preposition path section. Export writes the saved path text, or commented
 * hints on the format when none is saved. Import validates the lines by running them through a
 * PrepositionPathReader, and commit saves them under their own settings key.
 */
using FenroRa.PrepositionPath;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class Key12PerpositionConfigurationItem : SHConfigurationItem
    {
        public Key12PerpositionConfigurationItem()
        {
            this.Declaration = new string[] { "十二宫格前置路径=", "12宫格前置路径=" };
            this.CommitAction = (text) => { AppSet.Instance.save("CURRENT_PREPOSITION_PATH_12KEY", text); };
        }

        internal override string allConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            string text = AppSet.Instance?.getStr("CURRENT_PREPOSITION_PATH_12KEY");
            // A null and an empty saved string are both treated as unset.
            if (text != null && !text.Equals(""))
            {
                sb.Append(text);
            }
            else
            {
                sb.Append("#当前无十二宫格前置路径的设置信息；\n");
                sb.Append("#十二宫格前置路径的格式类似于：a0=ai\n");
                sb.Append("#注意，与26键布局下的前置路径不同的是，十二宫格前置路径的路径表示法中，锚点取中心键位的键值；即当一个键位存在三个键值时，取中间的键值来表示路径的锚点。");
            }
            // This is added in both branches, and the leading "\n" keeps it off the last line of
            // saved text, which is appended with no trailing newline.
            sb.Append("\n#更多关于前置路径的设置信息请参考以下教程：https://docs.example/preposition-path\n");
            return sb.ToString();
        }

        internal override void check()
        {
            PrepositionPathReader reader = new PrepositionPathReader();
            // The reader's result is not kept, so the read pass serves only as validation.
            reader.read(this.Configs.ToArray());
        }
    }
}
