/*
 * Handles the standard final-group layout section, declared as "韵母键族=" or "韵母布局=". When nothing is
 * saved, export converts KeyFactory.Instance's second-key matrix to text through a new
 * CostumKeyFactory, then adds rule comments. Import validates by parsing the lines with a new
 * CostumKeyFactory, and commit saves them under "CURRENT_YBJ".
 */
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class YunMuConfigurationItem : SHConfigurationItem
    {
        public YunMuConfigurationItem()
        {
            this.Declaration = new string[] { "韵母键族=", "韵母布局=" };
            this.CommitAction = (text) => { AppSet.Instance.save("CURRENT_YBJ", text); };
        }

        internal override string allConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            string text = AppSet.Instance?.getStr("CURRENT_YBJ");
            if (text != null && !text.Equals(""))
            {
                sb.Append(text);
            }
            else
            {
                // A CostumKeyFactory is created only to call the conversion method, while the
                // matrix itself still comes from KeyFactory.Instance.
                KeyFactory keyFactory = new CostumKeyFactory();
                sb.Append(keyFactory.YunMatrixToString(KeyFactory.Instance.SecondeKeyTypeMatrix));
            }

            sb.AppendLine();
            sb.AppendLine("#注意：该配置区的前五行即为韵母键族布局文件的内容，剩余的部分将被忽略，不影响布局文件的读取，作者如需备注信息，可写于此处；");
            sb.AppendLine("#请遵守以下规则对布局进行修改，如违反，布局文件将无法通过验证：");
            sb.AppendLine("#1.保持5行7列的格式；");
            sb.AppendLine("#2.每一个键位值仅接收一个小写的韵母字母(a/o/e/i/u)或[]，[]表示为空");
            return sb.ToString();
        }

        internal override void check()
        {
            KeyFactory keyFactory = new CostumKeyFactory();
            // The parsed group matrix is not kept, so a parse exception is what rejects the
            // section.
            keyFactory.StringToYunGroupMatrix(this.Configs.ToArray());
        }
    }
}
