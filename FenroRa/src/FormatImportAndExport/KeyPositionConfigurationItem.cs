/*
 * Handles the standard key layout section, declared as "键位布局=". Export writes the saved layout, or
 * CostumKeyFactory's text form of KeyFactory.Instance.KeyMatrix when nothing is saved, then the
 * rule comments. Import validates through CostumKeyFactory.StringToMatrix, and commit saves the
 * lines under "CURRENT_BJ".
 */
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class KeyPositionConfigurationItem : SHConfigurationItem
    {
        public KeyPositionConfigurationItem()
        {
            this.Declaration = new string[] { "键位布局=" };
            this.CommitAction = (text) => { AppSet.Instance.save("CURRENT_BJ", text); };
        }

        internal override string allConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            // If the settings instance is null or the saved text is empty, the exported layout
            // comes from the factory.
            string text = AppSet.Instance?.getStr("CURRENT_BJ");
            if (text != null && !text.Equals(""))
            {
                sb.Append(text);
            }
            else
            {
                sb.Append(CostumKeyFactory.MatrixToString(KeyFactory.Instance.KeyMatrix));
            }

            sb.AppendLine();
            sb.AppendLine("#注意：布局文件仅能改变键位的键值，并不能用于改变键位的功能分区，了解岁寒输入法键盘的功能分区请参见以下链接：https://docs.example/key-layout");
            sb.AppendLine("#请遵守以下规则对布局进行修改，如违反，布局文件将无法通过验证：");
            sb.AppendLine("#1.保持4行7列的格式；");
            sb.AppendLine("#2.每一个键位值仅接收一个小写的英文字母或[]，[]表示为空，且仅限于左下角和右下角两个键位使用；");
            sb.AppendLine("#3.除空键值外，其他键值不得重复；");
            sb.AppendLine("#4.不可将z、c、s键放置在第一行之下的位置；");
            sb.AppendLine("#5.不可将韵母放置在声母区，反之亦然；");
            return sb.ToString();
        }

        internal override void check()
        {

            // The parse result is discarded, so only an exception from it rejects the section.
            CostumKeyFactory.StringToMatrix(this.Configs.ToArray());
        }
    }
}
