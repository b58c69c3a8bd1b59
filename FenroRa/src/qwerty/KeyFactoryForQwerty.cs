/*
 * Builds the QWERTY key layout as a 4×10 matrix of key objects, then overlays hint text on it by
 * row and column. GetSheng and GetYun give the letters their key types, and GetLetter fills the
 * unused slots. Hints come from the QWERTY_HINT setting: one line per key row, ten items separated
 * by "、", each split on "/", where "[]" means no hint. StringToHintMatrix checks that text, and
 * HintMatrixToString writes a matrix back in the same form.
 */
using FenroRa.extension;
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace FenroRa.qwerty
{
    public class KeyFactoryForQwerty : KeyFactory
    {
        /// <summary>
        /// Created eagerly; the public setter lets callers swap in another factory.
        /// </summary>
        private static KeyFactoryForQwerty instance = new KeyFactoryForQwerty();

        public static KeyFactoryForQwerty Instance { get => instance; set => instance = value; }
        public KeyFactoryForQwerty() { }
        /// <summary>
        /// Each letter key is a single static object, so every matrix from getKeyMatrix shares
        /// them, and hints set by attachInfomation stay on them.
        /// </summary>
        public static IKeyInfo Q = GetSheng("q");
        public static IKeyInfo W = GetSheng("w");
        public static IKeyInfo E = GetYun("e");
        public static IKeyInfo R = GetSheng("r");
        public static IKeyInfo T = GetSheng("t");
        public static IKeyInfo Y = GetSheng("y");//6
        public static IKeyInfo U = GetYun("u");
        public static IKeyInfo I = GetYun("i");
        public static IKeyInfo O = GetYun("o");
        public static IKeyInfo P = GetSheng("p");//10
        public static IKeyInfo A = GetYun("a");
        public static IKeyInfo S = GetSheng("s");
        public static IKeyInfo D = GetSheng("d");
        public static IKeyInfo F = GetSheng("f");
        public static IKeyInfo G = GetSheng("g");
        public static IKeyInfo H = GetSheng("h");
        public static IKeyInfo J = GetSheng("j");
        public static IKeyInfo K = GetSheng("k");
        public static IKeyInfo L = GetSheng("l");
        /// <summary>
        /// Fills the tenth slot of the second row, keeping all rows ten wide.
        /// </summary>
        public static IKeyInfo _0 = GetSheng("0");
        public static IKeyInfo Z = GetSheng("z");//22
        public static IKeyInfo X = GetSheng("x");
        public static IKeyInfo C = GetSheng("c");
        public static IKeyInfo V = GetYun("v");
        public static IKeyInfo B = GetSheng("b");
        public static IKeyInfo N = GetSheng("n");//27
        public static IKeyInfo M = GetSheng("m");
        /// <summary>
        /// Returns 4 rows of 10. Row three pads Z..M with one blank key before and two after, row
        /// four is all blanks, and the blanks are new objects on each call.
        /// </summary>
        protected override IKeyInfo[][] getKeyMatrix()
        {
            return new IKeyInfo[][]{
                new IKeyInfo[]{ Q, W, E, R, T, Y, U,I,O,P},
                 new IKeyInfo[]{  A, S,D,F, G, H, J, K, L,_0},
                 new IKeyInfo[]{GetLetter(""),Z, X, C, V, B,N, M, GetLetter(""),GetLetter("")},
      new IKeyInfo[]{  GetLetter(""),GetLetter(""),GetLetter(""),GetLetter(""),GetLetter(""), GetLetter(""),GetLetter(""), GetLetter(""), GetLetter(""), GetLetter("")}
    };
        }
        /// <summary>
        /// Read afresh from settings on each access; a missing AppSet or an empty setting gives 3
        /// rows of ten "[]". Only 3 rows exist, so the blank fourth key row never gets hints.
        /// </summary>
        public string[][] HintMatrix
        {
            get
            {
                string hint = AppSet.Instance?.getStr("QWERTY_HINT");
                if (hint == null || hint.Equals(""))
                {
                    return new string[][] {
                        new string[] { "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]" },
                        new string[] { "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]" },
                        new string[] { "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]" },
                    };
                }
                return StringToHintMatrix(hint.split("\n"));
            }
        }
        protected override IKeyInfo[][] attachInfomation(IKeyInfo[][] matrix)
        {
            HintMatrix.ForEachWithIndex((o, i, j) =>
            {
                // Keys that are not qwerty keys are skipped. "[]" clears the hint; otherwise the
                // item is split on "/", so "a/b" becomes ["a","b"].
                if (!(matrix[i][j] is KeyInfoImpForQwerty fjk))
                {
                    return;
                }
                fjk.Hint = o.Equals("[]") ? null : o.split("/");
            });
            return matrix;

        }

        /// <summary>
        /// Only the first three lines are used. Each must split on "、" into exactly 10 non-blank
        /// items with at most three "/" parts, so "a/b/c/d" throws.
        /// </summary>
        public static string[][] StringToHintMatrix(string[] line)
        {
            if (line.Length < 3)
            {
                throw new SHException("qwerty布局的提示行数不正确，应至少为3行!");
            }
            string[][] result = new string[3][];
            for (int i = 0; i < 3; i++)
            {
                string[] items = Regex.Split(line[i], "、");
                if (items.Length != 10)
                {
                    throw new SHException("行：" + line[i] + ",提示的数量应为10!");
                }
                foreach (string item in items)
                {
                    if (item.Trim().Length == 0)
                    {
                        throw new SHException("行：" + line[i] + ",存在空白项，如要表示无内容，请使用[];");
                    }
                    if (item.Split('/').Length > 3)
                    {
                        throw new SHException("行：" + line[i] + ",存在项的内容多于3行；");
                    }
                }
                result[i] = items;
            }
            return result;
        }

        /// <summary>
        /// Inverse of StringToHintMatrix: joins each row with "、", removes the trailing separator,
        /// and ends each row with a line break.
        /// </summary>
        public static string HintMatrixToString(string[][] matrix)
        {
            StringBuilder sb = new StringBuilder();
            matrix.ForEachWithIndex((o, i) =>
            {
                o.ForEachWithIndex((p, j) =>
                {
                    sb.Append(p).Append("、");
                });
                sb.Length -= 1;
                sb.AppendLine();
            });
            return sb.ToString();
        }

        /// <summary>
        /// Called with "" for blank layout slots.
        /// </summary>
        internal static IKeyInfo GetLetter(string v="")
        {
            return new KeyInfoImpForQwerty {
                keyType = IKeyInfo.无分组信息, keyInfo = v
            };
        }
        internal static IKeyInfo GetSheng(string v="")
        {
            return new KeyInfoImpForQwerty {
                keyType = IKeyInfo.声母_主滑动触发为自身, keyInfo = v
            };
        }
        internal static IKeyInfo GetYun(string v="")
        {
            return new KeyInfoImpForQwerty {
                keyType = IKeyInfo.韵母_主滑动触发为自身, keyInfo = v
            };
        }
    }
}
