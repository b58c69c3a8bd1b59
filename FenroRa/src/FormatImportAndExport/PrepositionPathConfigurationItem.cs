/*
 * Handles the standard preposition path section, declared as "前置路径=". Export writes the saved path
 * text, or two hint comments when none is saved, and always ends with a pointer comment. Import
 * validates the lines with PrepositionPathReader, the same reader the twelve-key path item uses.
 */
using FenroRa.PrepositionPath;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class PrepositionPathConfigurationItem : SHConfigurationItem
    {
        public PrepositionPathConfigurationItem()
        {
            this.Declaration = new string[] { "前置路径=" };
            this.CommitAction = (text) => { AppSet.Instance.save("CURRENT_PREPOSITION_PATH", text); };
        }

        internal override string allConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            string text = AppSet.Instance?.getStr("CURRENT_PREPOSITION_PATH");
            if (text != null && !text.Equals(""))
            {
                sb.Append(text);
            }
            else
            {
                sb.Append("#当前无前置路径的设置信息；\n");
                sb.Append("#前置路径的格式类似于：a0=ai\n");
            }
            // The leading "\n" separates this comment from saved text that ends without a newline.
            sb.Append("\n#更多关于前置路径的设置信息请参考以下教程：https://docs.example/preposition-path\n");
            return sb.ToString();
        }

        internal override void check()
        {
            PrepositionPathReader pathReader = new PrepositionPathReader();
            // Reading serves only as a check, because the reader and its result are discarded.
            pathReader.read(this.Configs.ToArray());
        }
    }
}
