/*
 * Builds and validates the key layout of a 12-key keyboard as a 5 by 5 matrix of IKeyInfo. The
 * outer columns and the bottom row hold empty filler keys, and the 3 by 4 block inside holds the
 * 26 letters. Those letters come either from built-in defaults or from layout text, with rows
 * separated by '\n' and keys by '、'. Each cell's type comes from the factory in the matching
 * FuncMatrix cell, and a second per-cell character comes from SecondeKeyTypeMatrix or from a
 * second layout string. MatrixToString writes the letter block back in the text form the parser
 * reads.
 */
using FenroRa;
using FenroRa.@extension;
using FenroRa.helper;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

/* 
 * The key factory for 12-Key.
 */
namespace FenroRa._12key
{
    public class KeyFactoryFor12Key : KeyFactory
    {
        /// <summary>
        /// Declared before the static key fields, whose initializers call Instance; static
        /// initializers run in textual order, so moving this below them would leave Instance null
        /// while they run.
        /// </summary>
        private static KeyFactoryFor12Key instance = new KeyFactoryFor12Key();
        /// <summary>
        /// Per-instance layout, set by the public constructor or built lazily by KeyMatrix on first
        /// read.
        /// </summary>
        private IKeyInfo[][] keyMatrixBuffer;

        public static KeyFactoryFor12Key Instance { get => instance; set => instance = value; }

        private KeyFactoryFor12Key()
        {
        }

        /// <summary>
        /// A null or empty bj gives the default layout; otherwise bj is parsed, ybj supplies the
        /// second key types, and parse errors surface as KeyGenerateException.
        /// </summary>
        public KeyFactoryFor12Key(String bj, String ybj)
        {
            keyMatrixBuffer = StringToMatrix(bj, ybj);
        }

        private IKeyInfo[][] StringToMatrix(String bj, String ybj)
        {
            if (bj == null || bj.Equals(""))
            {
                return KeyMatrix;
            }
            // Parsing does not set positions, so each cell gets its Row, its Col and the character
            // at the same position of the ybj matrix here.
            var km = StringToMatrix(bj.Split('\n')) as IKeyInfo[][];
            var split = StringToYunGroupMatrix(ybj);
            km.ForEachWithIndex((o, i, j) =>
            {
                o.Row = i;
                o.Col = j;
                o.setSecondeKeyType(split[i][j]);
            });
            return km;
        }

        /// <summary>
        /// One factory per cell. Columns 0 and 4 and the whole fifth row produce filler keys, while
        /// columns 1 to 3 of rows 0 to 3 build the letter keys. A fresh array is built on every
        /// read, and every delegate is bound to Instance.
        /// </summary>
        protected override Func<string, IKeyInfo>[][] FuncMatrix
        {
            get
            {
                return new Func<string, IKeyInfo>[][]{
                  new Func<string, IKeyInfo>[]{ Instance.get_1line0,  Instance.get_1line, Instance.get_1line, Instance.get_1line, Instance.get_1line0},
                  new Func<string, IKeyInfo>[]{ Instance.get_2line0,  Instance.get_2line, Instance.get_2line, Instance.get_2line, Instance.get_2line0},
                  new Func<string, IKeyInfo>[]{ Instance.get_3line0,  Instance.get_3line, Instance.get_3line, Instance.get_3line, Instance.get_3line0},
                  new Func<string, IKeyInfo>[]{ Instance.get_4line0,  Instance.get_4line, Instance.get_4line, Instance.get_4line, Instance.get_4line0},
                  new Func<string, IKeyInfo>[]{ Instance.get_5line0,  Instance.get_5line0, Instance.get_5line0, Instance.get_5line0, Instance.get_5line0}
                };
            }
        }

        private IKeyInfo get_1line(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = IKeyInfo.韵母_主滑动触发为自身, keyInfo = v };
        }


        private IKeyInfo get_1line0(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = IKeyInfo.声母_不主动滑动触发, keyInfo = v };
        }

        private IKeyInfo get_2line(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为n, keyInfo = v };
        }
        private IKeyInfo get_2line0(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n, keyInfo = v };
        }


        private IKeyInfo get_3line(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = 8220, keyInfo = v };
        }
        private IKeyInfo get_3line0(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n, keyInfo = v };
        }

        private IKeyInfo get_4line(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = 8209, keyInfo = v };
        }
        private IKeyInfo get_4line0(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g, keyInfo = v };
        }
        private IKeyInfo get_5line0(string v)
        {
            return new KeyInfoImpFor12Key() { keyType = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g, keyInfo = v };
        }


        /// <summary>
        /// Default letter keys for the inner block, stored in the internal order center, down, up;
        /// together they hold each of the 26 letters exactly once. These objects are shared by
        /// every default matrix.
        /// </summary>
        public static IKeyInfo key00 = Instance.get_1line("a"); public static IKeyInfo key01 = Instance.get_1line("owr"); public static IKeyInfo key02 = Instance.get_1line("e");
        public static IKeyInfo key10 = Instance.get_2line("u"); public static IKeyInfo key11 = Instance.get_2line("i"); public static IKeyInfo key12 = Instance.get_2line("v");
        public static IKeyInfo key20 = Instance.get_3line("hjl"); public static IKeyInfo key21 = Instance.get_3line("nbd"); public static IKeyInfo key22 = Instance.get_3line("gxy");
        public static IKeyInfo key30 = Instance.get_4line("zqp"); public static IKeyInfo key31 = Instance.get_4line("cfk"); public static IKeyInfo key32 = Instance.get_4line("stm");
        public override IKeyInfo[][] KeyMatrix
        {
            get
            {
                // Built once per instance; later reads return the same arrays, so changes made to
                // their keys persist.
                if (keyMatrixBuffer == null)
                {
                    keyMatrixBuffer = new IKeyInfo[][]{
                        new IKeyInfo[]{ get_1line0(""),  key00, key01, key02, get_1line0("") },
                        new IKeyInfo[]{ get_2line0(""),  key10, key11, key12, get_2line0("") },
                        new IKeyInfo[]{ get_3line0(""),  key20, key21, key22, get_3line0("") },
                        new IKeyInfo[]{ get_4line0(""),  key30, key31, key32, get_4line0("") },
                        new IKeyInfo[]{ get_5line0(""),  get_5line0(""), get_5line0(""), get_5line0(""), get_5line0("") }
                    };
                    // Row and Col are set from the array indices, and the shared static keys
                    // receive them as well.
                    var split = SecondeKeyTypeMatrix;
                    keyMatrixBuffer.ForEachWithIndex((o, i, j) =>
                    {
                        o.Row = i;
                        o.Col = j;
                        o.setSecondeKeyType(split[i][j]);
                    });
                }
                return keyMatrixBuffer;
            }
        }

        public override char[][] SecondeKeyTypeMatrix
        {
            get
            {
                // Indexed [row][col] like KeyMatrix; each character is passed to setSecondeKeyType
                // for that cell.
                return new char[][]{
                    new char[]{ 'i', '0', '0', '0', 'a' },
                    new char[]{ 'i', '0', '0', '0', 'a' },
                    new char[]{ 'i', 'e', 'i', 'a', 'i' },
                    new char[]{ 'i', 'a', 'i', 'e', 'u' },
                    new char[]{ 'i', 'a', 'a', 'a', 'u' }
                };
            }
        }
        public static IKeyInfo[][] StringToMatrix(String[] line)
        {
            // Only the first four lines are read; extra lines are ignored, and fewer than four
            // throw.
            if (line.Length < 4)
            {
                throw new KeyGenerateException("键位布局的设置信息不足。");
            }

            Func<String, IKeyInfo>[][] funcMatrix = Instance.FuncMatrix;

            var matrix = new IKeyInfo[funcMatrix.Length][];
            String keyInfoUnique = "";
            // Each of the four letter rows must split into exactly lineSize - 2 = 3 keys; the two
            // outer cells are filled by their factories with an empty string.
            for (int i = 0; i < 4; i++)
            {
                int lineSize = funcMatrix[i].Length;
                matrix[i] = new IKeyInfo[lineSize];
                var split = Regex.Split(line[i], "、");
                if (split.Length != lineSize - 2)
                {
                    throw new KeyGenerateException(string.Format("键位布局的第{0}行的键位数量与要求的不一致。", (i + 1)));
                }
                matrix[i][0] = funcMatrix[i][0]("");
                matrix[i][lineSize - 1] = funcMatrix[i][lineSize - 1]("");

                for (int j = 0; j < split.Length; j++)
                {
                    String keyInfo0 = split[j];
                    if (keyInfo0.Length != 1 && keyInfo0.Length != 3)
                    {
                        throw new KeyGenerateException(string.Format("键位布局的第{0}行第{1}列的键值数量不是1个或3个。", (i + 1), (j + 1)));
                    }
                    String keyInfo = keyInfo0;
                    // A three-letter entry is written down, center, up but stored center first:
                    // the text "bnd" becomes "nbd", the form of the default key21.
                    if (keyInfo0.Length == 3)
                    {
                        var first = keyInfo0[1];
                        var down = keyInfo0[0];
                        var up = keyInfo0[2];
                        keyInfo = first + "" + down + up;
                        //如果这个键值是有滑动键码的，那么它的上下滑动的必须至少有一个不是韵母。
                        if (isYunMuValue(down) || isYunMuValue(up))
                        {
                            throw new KeyGenerateException(string.Format("键位布局的第{0}行第{1}列的键值中韵母不为中心键值；", (i + 1), (j + 1)));
                        }
                        //韵母只能在韵母区。
                        if (isYunMuValue(first) && i > 1)
                        {
                            throw new KeyGenerateException(string.Format("键位布局的第{0}行第{1}列的键值中韵母位于声母区；", (i + 1), (j + 1)));
                        }
                    }
                    else
                    {
                        //韵母只能在韵母区。
                        if (isYunMuValue(keyInfo0[0]) && i > 1)
                        {
                            throw new KeyGenerateException(string.Format("键位布局的第{0}行第{1}列的键值中韵母位于声母区；", (i + 1), (j + 1)));
                        }
                    }
                    //在检查了场景过后检查是否为英文字母。
                    if (!RegexHelper.IsEnglishDownLetter(keyInfo))
                    {
                        throw new KeyGenerateException(string.Format("键位布局的第{0}行第{1}列的键值存在非英文字母。", (i + 1), (j + 1)));
                    }
                    matrix[i][j + 1] = funcMatrix[i][j + 1](keyInfo);
                    // keyInfoUnique collects every letter seen so far, and any repeat anywhere in
                    // the layout throws.
                    foreach (var item in keyInfo)
                    {
                        if (keyInfoUnique.Contains(item))
                        {
                            throw new KeyGenerateException(string.Format("键位布局的第{0}行第{1}列的键值与之前的键值重复。", (i + 1), (j + 1)));
                        }
                        keyInfoUnique = keyInfoUnique + item;
                    }
                }
            }
            // Because duplicates have already thrown, the length counts distinct letters, and
            // exactly 26 are required. The defaults give 5 letters in the first row, 3 in the
            // second and 6 keys of 3 in the last two, for 26.
            if (keyInfoUnique.Length < 26)
            {
                throw new KeyGenerateException("键位布局的键值缺失。");
            }
            if (keyInfoUnique.Length > 26)
            {
                throw new KeyGenerateException("键位布局的键值过多。");
            }
            //还原默认值。
            var lastLineLength = funcMatrix.Length - 1;
            // The fifth row is never read from the text; it is rebuilt from its factories, and
            // Row, Col and second types are left for the caller to set.
            matrix[lastLineLength] = new IKeyInfo[funcMatrix[lastLineLength].Length];
            funcMatrix[lastLineLength].ForEachWithIndex((f, index) =>
            {
                matrix[lastLineLength][index] = f("");
            });
            return matrix;
        }

        private static bool isYunMuValue(char c)
        {
            return KeyType.YUN_KEYS.Contains(c);
        }

        public static String MatrixToString(IKeyInfo[][] matrix)
        {
            return MatrixToString0(matrix) + "";
        }

        private static StringBuilder MatrixToString0(IKeyInfo[][] matrix)
        {
            try
            {
                var front = new StringBuilder();
                // Skips the last row and the two outer columns, emitting only the letter block
                // that StringToMatrix parses.
                for (int i = 0; i < matrix.Length - 1; i++)
                {
                    var rowSb = new StringBuilder();
                    for (int j = 1; j < matrix[i].Length - 1; j++)
                    {
                        if (rowSb.Length > 0)
                        {
                            rowSb.Append("、");
                        }
                        var s = matrix[i][j].getKeyInfo();
                        if (s.Length > 1)
                        {
                            // Restores text order from stored order, so stored "nbd" is written as
                            // "bnd".
                            rowSb.Append(s[1]).Append(s[0]).Append(s[2]);
                        }
                        else
                        {
                            rowSb.Append(s);
                        }
                    }
                    front.AppendLine(rowSb + "");
                }
                return front;
            }
            catch (Exception e)
            {
                // Errors are reported and turned into a message string rather than rethrown, so
                // callers get text back instead of an exception.
                ErrorReporter.Report(e);
                return new StringBuilder("生成配置期间发生了未知错误，错误信息如下：" + e.Message);
            }
        }

        public override StringBuilder YunMatrixToString(char[][] matrix)
        {
            return base.YunMatrixToString(matrix);
        }
    }
}
