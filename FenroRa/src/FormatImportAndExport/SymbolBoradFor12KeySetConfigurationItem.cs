/*
 * Configures the twelve-key symbol board as a variant of the pop-out board item. It reuses the
 * base class's tab-joined import, newline export and tab-separated commit. It uses its own key,
 * board and name, and a 6-by-2 shape, and it has no fixed centre symbol check.
 */
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class SymbolBoradFor12KeySetConfigurationItem : LittleBoardSetForLeftConfigurationItem
    {
        protected override string Key => "SYMBOL_BOARD_SET_FOR_12KEY";
        /// <summary>
        /// The board is obtained through a method call each time the property is read, which
        /// happens on export.
        /// </summary>
        protected override string[][] BoardInfo => LittleBoardSet.GetSymbolsFor12Key();
        protected override string ConfigurationItemName => "十二宫格符号键盘";
        protected override int Row => 6;
        protected override int Column => 2;

        /// <summary>
        /// This override skips the centre-cell comparison, so no cell of this board is fixed, and
        /// the row count message also states the expected number.
        /// </summary>
        protected override void checkFormat(string[][] matrix)
        {
            if (matrix.Length != Row) throw new SHException($"{this.ConfigurationItemName}的配置行数不正确，行数应为{this.Row}");
            for (int i = 0; i < matrix.Length; i++)
            {
                if (matrix[i].Length != Column) throw new SHException($"{this.ConfigurationItemName}第{i}行的符号数量应为{this.Column}个");
            }
        }

        /// <summary>
        /// These are the base tips without the centre-symbol rule, renumbered to match.
        /// </summary>
        protected override void printTips(StringBuilder s)
        {
            s.AppendLine();
            s.AppendLine("#注意：");
            s.AppendLine($"#1. {ConfigurationItemName}的布局{Row}行{Column}列；");
            s.AppendLine("#2. 每个位置上可设置的字符串可有任意长度，但不能包含空格，因为字符串与字符串之间使用空格分隔；");
            s.AppendLine("#3. 当设置的符号串长度大于1时，输入界面会只显示第一个字符，但输入时会输入实际的设置；");
        }
    }
}
