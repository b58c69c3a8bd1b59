/*
 * Defines the pop-out symbol board sections. The left board is the base class, and the right board
 * overrides only its settings key, board, fixed centre symbol and name, so it keeps the 2-by-3
 * shape. Export writes BoardInfo as text with its tabs turned into newlines. Import joins the
 * non-empty lines with tabs, parses them back into a matrix, and checks the row count, the column
 * count and the centre cell. Commit saves the text with newlines replaced by tabs.
 */
using FenroRa.@extension;
using System.Text;

namespace FenroRa.FormatImportAndExport
{
    public class LittleBoardSetForLeftConfigurationItem : SHConfigurationItem
    {
        /// <summary>
        /// CommitAction saves under this key, and each subclass overrides it so that every board is
        /// stored separately.
        /// </summary>
        protected virtual string Key => "LITTLE_BORAD_SET_KEY_LEFT";

        protected virtual string[][] BoardInfo => LittleBoardSet.BOARD1;
        protected virtual string FixCenterSymbol => "，";
        protected virtual string ConfigurationItemName => "左浮出子键盘";
        protected virtual int Row => 2;
        protected virtual int Column => 3;

        public LittleBoardSetForLeftConfigurationItem()
        {
            // The constructor reads virtual properties, and C# dispatches these to the subclass
            // overrides, so the right board declares "右浮出子键盘=" and saves under its own key.
            this.Declaration = new string[] { this.ConfigurationItemName + "=" };
            // The lines arrive joined by "\n" and are stored joined by tabs, the same separator
            // that check uses when it rebuilds the matrix.
            this.CommitAction = (text) => { AppSet.Instance.save(this.Key, text.Replace('\n', '\t')); };
        }

        internal override string allConfiguration()
        {
            StringBuilder sb = new StringBuilder();
            // Tabs become newlines so that each board row appears on its own line in the exported
            // text.
            sb.Append(LittleBoardSet.MatrixToString(this.BoardInfo).Replace('\t', '\n'));
            this.printTips(sb);
            return sb.ToString();
        }

        protected virtual void printTips(StringBuilder s)
        {
            s.AppendLine();
            s.AppendLine("#注意：");
            s.AppendLine($"#1. {ConfigurationItemName}的布局{Row}行{Column}列；");
            s.AppendLine("#2. 每个位置上可设置的字符串可有任意长度，但不能包含空格，因为字符串与字符串之间使用空格分隔；");
            s.AppendLine("#3. 第2行第2列为中心符号，固定为“" + this.FixCenterSymbol + "”,不可更改；");
            s.AppendLine("#4. 当设置的符号串长度大于1时，输入界面会只显示第一个字符，但输入时会输入实际的设置；");
        }

        internal override void check() {
            // jointWith drops null or empty entries, so an empty entry never turns into an empty
            // row.
            string[][] matrix = LittleBoardSet.StringToMatrix(this.Configs.ToArray().jointWith("\t"));
            this.checkFormat(matrix);
        }

        protected virtual void checkFormat(string[][] matrix)
        {
            // The row count is checked before any indexing, so matrix[1][1] exists by the time the
            // centre cell is compared.
            if (matrix.Length != Row) throw new SHException($"{this.ConfigurationItemName}的配置行数不正确");
            for (int i = 0; i < matrix.Length; i++)
            {
                // The row index in this message is zero-based, so the second row is reported as
                // row 1.
                if (matrix[i].Length != Column) throw new SHException($"{this.ConfigurationItemName}第{i}行的符号数量应为{Column}个");
            }

            // The comparison is an exact string match, so any extra characters around the centre
            // symbol also fail.
            if (!matrix[1][1].Equals(this.FixCenterSymbol)) throw new SHException($"{this.ConfigurationItemName}的第2行第2列为中心符号位置，该位置固定为“{this.FixCenterSymbol}”，不可更改。");
        }
    }

    public class LittleBoardSetForRightConfigurationItem : LittleBoardSetForLeftConfigurationItem
    {
        protected override string Key => "LITTLE_BORAD_SET_KEY_RIGHT";
        protected override string[][] BoardInfo =>  LittleBoardSet.BOARD2;
        protected override string FixCenterSymbol => "。";
        protected override string ConfigurationItemName => "右浮出子键盘";
    }
}
