/*
 * Handles the twelve-key final-group layout section, which can be declared under any of four
 * spellings. Export writes the saved layout, or the factory's current second-key matrix as text,
 * followed by commented rules. Import validates by parsing the lines into a group matrix, and
 * commit saves them joined with newlines.
 */
using FenroRa._12key;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class Key12YunMuConfigurationItem : SHConfigurationItem
    {
        public Key12YunMuConfigurationItem()
        {
            this.Declaration = new string[] { "十二宫格韵母键族=", "12宫格韵母键族=", "十二宫格韵母布局=", "12宫格韵母布局=" };
            this.CommitAction = (text) => { AppSet.Instance.save("CURRENT_YBJ_12KEY", text); };
        }

        internal override string allConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            string text = AppSet.Instance?.getStr("CURRENT_YBJ_12KEY");
            if (text != null && !text.Equals(""))
            {
                sb.Append(text);
            }
            else
            {
                // Here the conversion is an instance method on the factory singleton, while the
                // key layout item calls a static MatrixToString.
                sb.Append(KeyFactoryFor12Key.Instance.YunMatrixToString(KeyFactoryFor12Key.Instance.SecondeKeyTypeMatrix));
            }

            sb.AppendLine();
            sb.AppendLine("#注意：该配置区的前五行即为韵母键族布局文件的内容，剩余的部分将被忽略，不影响布局文件的读取，作者如需备注信息，可写于此处；");
            sb.AppendLine("#请遵守以下规则对布局进行修改，如违反，布局文件将无法通过验证：");
            sb.AppendLine("#1.保持5行5列的格式；");
            sb.AppendLine("#2.每一个键位值仅接收一个小写的韵母字母(a/o/e/i/u)或[]，[]表示为空");
            return sb.ToString();
        }

        internal override void check()
        {
            // The parsed matrix is not kept, so a failed parse is what stops the import.
            KeyFactoryFor12Key.Instance.StringToYunGroupMatrix(this.Configs.ToArray());
        }
    }
}
