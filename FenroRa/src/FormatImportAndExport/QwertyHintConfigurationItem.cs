/*
 * Handles the qwerty hint section. Export writes the saved hint text or the factory's current hint
 * matrix, followed by format comments. Import validates by parsing the lines into a hint matrix,
 * and commit saves them under "QWERTY_HINT".
 */
using FenroRa.qwerty;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class QwertyHintConfigurationItem : SHConfigurationItem
    {
        public QwertyHintConfigurationItem()
        {
            this.Declaration = new string[] { "qwerty布局提示=" };
            this.CommitAction = (text) => { AppSet.Instance.save("QWERTY_HINT", text); };
        }

        internal override string allConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            string text = AppSet.Instance?.getStr("QWERTY_HINT");
            if (text != null && !text.Equals(""))
            {
                // AppendLine is used in both branches, so the format comments always start on a
                // new line.
                sb.AppendLine(text);
            }
            else
            {
                sb.AppendLine(KeyFactoryForQwerty.HintMatrixToString(KeyFactoryForQwerty.Instance.HintMatrix));
            }
            sb.AppendLine("#qwerty键盘提示的格式为3行10列；");
            sb.AppendLine("#项与项之间用“、”；");
            sb.AppendLine("#每一项可包含最多三行内容，内容之间用“/”分隔，如“an/ang”");
            sb.AppendLine("#无内容可用[]表示");
            return sb.ToString();
        }

        internal override void check()
        {
            // The parsed hint matrix is discarded, so the parse acts only as validation.
            KeyFactoryForQwerty.StringToHintMatrix(this.Configs.ToArray());
        }
    }
}
