/*
 * Connects the twelve-key layout to import and export. Export writes the saved layout, or the
 * factory's current key matrix when none is saved, and then adds comment lines that state the
 * format rules. Import checks the collected lines by parsing them, and commit saves them under
 * "CURRENT_BJ_12KEY".
 */
using FenroRa._12key;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class Key12KeyPositionConfigurationItem : SHConfigurationItem
    {
        public Key12KeyPositionConfigurationItem()
        {
            this.Declaration = new string[] { "十二宫格键位布局=", "12宫格键位布局=" };
            this.CommitAction = (text) => { AppSet.Instance.save("CURRENT_BJ_12KEY", text); };
        }

        internal override string allConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            // The null-conditional means a missing settings instance falls through to the factory
            // matrix, and so does an empty saved string.
            string text = AppSet.Instance?.getStr("CURRENT_BJ_12KEY");
            if (text != null && !text.Equals(""))
            {
                sb.Append(text);
            }
            else
            {
                sb.Append(KeyFactoryFor12Key.MatrixToString(KeyFactoryFor12Key.Instance.KeyMatrix));
            }

            sb.AppendLine();
            sb.AppendLine("#注意：布局文件仅能改变键位的键值，并不能用于改变键位的功能分区，了解岁寒输入法十二宫格键盘的功能分区请参见以下链接：https://docs.example/12key-layout");
            sb.AppendLine("#请遵守以下规则对布局进行修改，如违反，布局文件将无法通过验证：");
            sb.AppendLine("#1.保持4行3列的格式；");
            sb.AppendLine("#2.每一个键位值仅接收一个或者三个小写的英文字母；一个字母时，该字母为中心键值；三个字母时，第一个字母为左键值，第二个字母为中心键值，第三个字母为右键值；");
            sb.AppendLine("#3.键值不得重复,亦不可缺失；");
            sb.AppendLine("#4.不可将韵母放置在声母区，且韵母只能作为中心键值；");
            return sb.ToString();
        }

        internal override void check()
        {

            // The parsed matrix is thrown away, and check returns nothing, so only an exception
            // from the parse can reject these lines.
            KeyFactoryFor12Key.StringToMatrix(this.Configs.ToArray());
        }
    }
}
