/*
 * Builds a custom keyboard layout from a text description and writes a layout back to text. The
 * text has four rows separated by '\n', with keys in a row separated by "、". Each row must have
 * exactly as many keys as the matching row of FuncMatrix, which is seven. FuncMatrix picks, for
 * each position, the function that turns a key string into an IKeyInfo, and a fifth row is always
 * added from the Empty function. MatrixToString leaves out that fifth row, so its output parses
 * back into an equivalent layout.
 */
using FenroRa.extension;
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace FenroRa
{
    public class CostumKeyFactory : KeyFactory
    {
        private IKeyInfo[][] matrix;
        private char[][] secondeMatrix;
        public CostumKeyFactory() : base()
        {

        }

        public CostumKeyFactory(string bj) : base()
        {
            this.matrix = StringToMatrix(bj);
        }

        public CostumKeyFactory(string bj, string ybj) : base()
        {
            this.matrix = StringToMatrix(bj);
            this.secondeMatrix = StringToYunGroupMatrix(ybj);
        }

        /// <summary>
        /// These are bound to KeyFactory.Instance when the type is initialized, so the shared
        /// delegates all create keys through that one instance.
        /// </summary>
        public static Func<string, IKeyInfo> Sheng_1line_Func = Instance.getSheng_1line;
        public static Func<string, IKeyInfo> Sheng_2line_Func = Instance.getSheng_2line;
        public static Func<string, IKeyInfo> Sheng_3line_Func = Instance.getSheng_3line;
        public static Func<string, IKeyInfo> Sheng_4line_Func = Instance.getSheng_4line;
        public static Func<string, IKeyInfo> ZCS_Func = Instance.getZCS;
        public static Func<string, IKeyInfo> Yun_1line_Func = Instance.getYun_1line;
        public static Func<string, IKeyInfo> Yun_2line_Func = Instance.getYun_2line;
        public static Func<string, IKeyInfo> Sheng_Combine_u_Func = Instance.getSheng_Combine_u;
        public static Func<string, IKeyInfo> Sheng_Combine_i_Func = Instance.getSheng_Combine_i;
        public static Func<string, IKeyInfo> Empty = Instance.getEmpty1;

        /// <summary>
        /// A new jagged array is built on every read, so callers may keep or change the result
        /// without affecting other reads.
        /// </summary>
        protected override Func<string, IKeyInfo>[][] FuncMatrix
        {
            get => new Func<string, IKeyInfo>[][]{
                new Func<string, IKeyInfo>[]{
                    Sheng_1line_Func, ZCS_Func, Yun_1line_Func, Yun_1line_Func, Yun_1line_Func, ZCS_Func, ZCS_Func },
                new Func<string, IKeyInfo>[]{
                    Sheng_2line_Func, Sheng_Combine_u_Func, Yun_2line_Func, Yun_2line_Func, Yun_2line_Func, Sheng_Combine_i_Func, Sheng_2line_Func },
                new Func<string, IKeyInfo>[]{
                    Sheng_3line_Func, Sheng_3line_Func, Sheng_3line_Func, Sheng_3line_Func, Sheng_3line_Func, Sheng_3line_Func, Sheng_3line_Func },
                new Func<string, IKeyInfo>[]{
                    Instance.getEmpty0, Sheng_4line_Func, Sheng_4line_Func, Sheng_4line_Func, Sheng_4line_Func, Sheng_4line_Func, Instance.getEmpty0 },
                new Func<string, IKeyInfo>[]{
                    Empty,              Empty,          Empty,          Empty,          Empty,          Empty,          Empty}
            };
        }

        /// <summary>
        /// Falls back to the base class matrix when no secondary layout string was given.
        /// </summary>
        public override char[][] SecondeKeyTypeMatrix => secondeMatrix == null ? base.SecondeKeyTypeMatrix : secondeMatrix;

        public static IKeyInfo[][] StringToMatrix(string bj)
        {
            // Null or empty input yields the default KeyFactory layout. Row and Col are assigned
            // only for parsed layouts.
            if (bj == null || bj.Equals(""))
            {
                return new KeyFactory().KeyMatrix;
            }
            var matrix = StringToMatrix(bj.Split('\n'));
            matrix.ForEachWithIndex((o,i,j) => { o.Row = i; o.Col = j; });
            return matrix;
        }

        public static IKeyInfo[][] StringToMatrix(String[] line)
        {
            // Only the first four lines are read: extra lines are ignored, and fewer than four
            // throw.
            if (line.Length < 4)
            {
                throw new KeyGenerateException("键位布局的设置信息不足。");
            }
            var KeyMatrix = new CostumKeyFactory().FuncMatrix;
            IKeyInfo[][] ikis = new IKeyInfo[KeyMatrix.Length][];
            Set<String> set = new Set<String>();
            for (int i = 0; i < 4; i++)
            {
                ikis[i] = new IKeyInfo[KeyMatrix[i].Length];
                var currKey = Regex.Split(line[i], "、");
                if (currKey.Length != KeyMatrix[i].Length)
                {
                    throw new KeyGenerateException($"键位布局的第{i + 1}行的键位数量与要求不一致。");
                }
                for (int j = 0; j < currKey.Length; j++)
                {
                    String elem = currKey[j];
                    // For each key, "[]" marks an empty slot and skips the duplicate and letter
                    // checks, while any other string longer than one character is rejected. A
                    // single key must be a lowercase a–z letter not used elsewhere in the four
                    // rows. An empty key fails the letter check, so an empty slot must be written
                    // as "[]". Example row: "q、w、e、r、t、y、u".
                    if (elem.Length > 1 && !elem.Equals("[]"))
                    {
                        throw new KeyGenerateException($"键位布局的第{i + 1}行第{j + 1}列键位的字母过多。");
                    }
                    else if (elem.Length > 1 && elem.Equals("[]"))
                    {
                        ikis[i][j] = KeyMatrix[i][j](elem);
                    }
                    else
                    {
                        if (set.Contains(elem))
                        {
                            throw new KeyGenerateException($"键位布局的第{i + 1}行第{j + 1}列键位与前面的键位重复。");
                        }
                        else if (elem.Length == 0 || elem[0] < 'a' || elem[0] > 'z')
                        {
                            throw new KeyGenerateException($"键位布局的第{i + 1}行第{j + 1}列键位值不为小写的英文字母。");
                        }
                        else
                        {
                            if (elem.Length == 1)
                            {
                                set.Add(elem);
                            }
                        }
                        ikis[i][j] = KeyMatrix[i][j](elem);
                    }
                }
            }
            // The fifth row is not read from the text; each slot is built by calling its function
            // with an empty string.
            ikis[4] = new IKeyInfo[KeyMatrix[4].Length];
            for (int i = 0; i < KeyMatrix[4].Length; i++)
            {
                ikis[4][i] = KeyMatrix[4][i]("");
            }
            return ikis;
        }

        public override StringBuilder YunMatrixToString(char[][] matrix)
        {
            return base.YunMatrixToString(matrix);
        }

        public static String MatrixToString(IKeyInfo[][] matrix)
        {
            return MatrixToString0(matrix).ToString();
        }

        private static StringBuilder MatrixToString0(IKeyInfo[][] matrix)
        {
            StringBuilder sb = new StringBuilder();
            // The loop stops before the last row, which is the generated fifth row, so the text
            // has the four lines StringToMatrix expects.
            for (int i = 0; i < matrix.Length - 1; i++)
            {
                if (sb.Length > 0)
                {
                    sb.Append('\n');
                }
                StringBuilder keys = new StringBuilder();
                foreach (IKeyInfo info in matrix[i])
                {
                    if (keys.Length > 0)
                    {
                        keys.Append("、");
                    }
                    string str = info.getKeyInfo();
                    // An empty key is written as "[]", the marker the parser accepts for an empty
                    // slot.
                    if (str.Length == 0)
                    {
                        str = "[]";
                    }
                    keys.Append(str);
                }
                sb.Append(keys);
            }
            return sb;
        }

        /// <summary>
        /// Returns the layout parsed by the constructor. With the parameterless constructor the
        /// field is never set, so this returns null.
        /// </summary>
        protected override IKeyInfo[][] getKeyMatrix()
        {
            return matrix;
        }
    }
}
