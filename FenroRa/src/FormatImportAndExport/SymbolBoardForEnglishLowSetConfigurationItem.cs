/*
 * Handles the symbol sets of the lowercase and uppercase English boards, and the uppercase item
 * overrides only the settings key and the display name. Export writes the stored symbol text for
 * the key from EnglishBoardInfo, followed by rule comments. Import joins the lines with newlines,
 * parses them into a matrix, and compares the first three rows with the lengths of
 * EnglishBoardInfo's built-in lines.
 */
using FenroRa.@extension;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class SymbolBoardForEnglishLowSetConfigurationItem : SHConfigurationItem
    {

        /// <summary>
        /// This property is public virtual and is read in the constructor, so the uppercase
        /// override is already in effect when Declaration and CommitAction are built.
        /// </summary>
        public virtual string Key => "ENGLISH_BOARD_SYMBOL_SET_FOR_LOW";
        public virtual string ConfigurationItemName => "小写英文键盘的符号";
        public SymbolBoardForEnglishLowSetConfigurationItem()
        {

            this.Declaration = new string[] { ConfigurationItemName + "=" };
            this.CommitAction = (text) => { AppSet.Instance.save(Key, text); };
        }

        internal override string allConfiguration()
        {
            // The same key selects the symbol store that export reads and that CommitAction
            // writes.
            StringBuilder sb = new StringBuilder(EnglishBoardInfo.GetSymbolStore(Key));
            
            sb.AppendLine();
            sb.AppendLine("#注意：");
            sb.AppendLine("#1. "+ ConfigurationItemName + "的布局为3行，第一行为10个字符串，第2行为9个字符串，第3行为7个字符串；");
            sb.AppendLine("#2. 每个位置上可设置的字符串可有任意长度，但不能包含空格，因为字符串与字符串之间使用空格分隔；");
            sb.AppendLine("#3. 当设置的符号串长度大于1时，输入界面会只显示第一个字符，但输入时会输入实际的设置；");

            return sb.ToString();
        }

        internal override void check()
        {
            // Empty lines are dropped before joining. Rows must match the built-in line lengths;
            // a missing row is reported with the message for that row.
            string[][] matrix = EnglishBoardInfo.StringToMatrix(Configs.ToArray().jointWith("\n"));
            // The expected lengths come from the built-in line arrays, and the exported tips give
            // these as 10, 9 and 7 strings.
            if (matrix[0]?.Length != EnglishBoardInfo.firstLine.Length) throw new SHException($"{this.ConfigurationItemName}的第一行符号数量不正确，数量应为{EnglishBoardInfo.firstLine.Length}；");
            if (matrix[1]?.Length != EnglishBoardInfo.secondLine.Length) throw new SHException($"{this.ConfigurationItemName}的第二行符号数量不正确，数量应为{EnglishBoardInfo.secondLine.Length}；");
            if (matrix[2]?.Length != EnglishBoardInfo.thirdLine.Length) throw new SHException($"{this.ConfigurationItemName}的第三行符号数量不正确，数量应为{EnglishBoardInfo.thirdLine.Length}；");

        }
    }

    public class SymbolBoardForEnglishUpSetConfigurationItem : SymbolBoardForEnglishLowSetConfigurationItem
    {
        /// <summary>
        /// Only the key and the name change, so the uppercase board uses the same row checks and
        /// tips as the lowercase one.
        /// </summary>
        public override string Key => "ENGLISH_BOARD_SYMBOL_SET_FOR_UP";
        public override string ConfigurationItemName => "大写英文键盘的符号";
    }
}
