/*
 * Handles the custom shortcut operation section. Export writes the saved operation text, or, when
 * none is saved, a note followed by every default operation prefixed with "#", so re-importing
 * leaves them out as comments. Import validates by passing the collected lines to
 * OperationConfigurationReader.Read, and commit saves them under "SELFDEFINE_OPERATION".
 */
using FenroRa.@extension;
using FenroRa.Operation;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class OperationConfigurationItem : SHConfigurationItem
    {
        public OperationConfigurationItem()
        {
            this.Declaration = new string[] { "自定义快捷操作=" };
            this.CommitAction = (text) => { AppSet.Instance.save("SELFDEFINE_OPERATION", text); };
        }

        internal override string allConfiguration()
        {
            StringBuilder str = new StringBuilder();
            string text = AppSet.Instance?.getStr("SELFDEFINE_OPERATION");
            if (text != null && !text.Equals(""))
            {
                // Saved text is written exactly as stored, with no trailing newline added.
                str.Append(text);
            }
            else
            {
                str.AppendLine("#当前无自定义快捷操作的设置，输入法将按默认配置执行。您可以尝试取消下述设置的注释并修改他们的值。");
                OperationConfigurationReader.DefaultOperations.ForEach(i => { str.Append("#").AppendLine(i); });
            }

            return str.ToString();
        }

        internal override void check()
        {
            OperationConfigurationReader reader = new OperationConfigurationReader();
            // The item's own list is passed to the reader, not an array copy as in the other
            // items, and the result is not kept.
            reader.Read(this.Configs);
        }
    }
}
