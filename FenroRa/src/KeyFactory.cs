/*
 * Builds the keys of a keyboard layout and arranges them in a 5-by-7 grid of IKeyInfo objects.
 * Keys are split into vowel keys (letters in "vuioae") and other letter keys. Static fields create
 * one key per letter through typed factory methods. Those methods check that the letter may sit in
 * that kind of slot and throw KeyGenerateException if not. getKeyMatrix places the keys,
 * attachInfomation stamps each cell with a vowel-group character from SecondeKeyTypeMatrix, and
 * KeyMatrix caches the grid and records each key's row and column. The one-hand left and right
 * views are slices of that cached grid, and a separate pair of methods converts the vowel-group
 * matrix to and from text.
 */
using System;
using FenroRa.extension;
using System.Text;
using System.Text.RegularExpressions;

namespace FenroRa
{
    public class KeyFactory
    {
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above the key fields
        /// that call Instance; below them, Instance would still be null there. Assigning a new
        /// Instance later does not rebuild those keys, which were already made by the first
        /// instance.
        /// </summary>
        private static KeyFactory instance = new KeyFactory();
        public static KeyFactory Instance { get { return instance; } set { instance = value; } }

        //-------------------------------定义键位开始-------------------------------
        public static IKeyInfo W = Instance.getSheng_1line("w");
        public static IKeyInfo Z = Instance.getZCS("z");
        public static IKeyInfo U = Instance.getYun_1line("u");
        public static IKeyInfo I = Instance.getYun_1line("i");
        public static IKeyInfo V = Instance.getYun_1line("v");
        public static IKeyInfo C = Instance.getZCS("c");
        public static IKeyInfo S = Instance.getZCS("s");
        public static IKeyInfo Q = Instance.getSheng_2line("q");
        public static IKeyInfo Y = Instance.getSheng_Combine_u("y");
        public static IKeyInfo A = Instance.getYun_2line("a");
        public static IKeyInfo O = Instance.getYun_2line("o");
        public static IKeyInfo E = Instance.getYun_2line("e");
        public static IKeyInfo R = Instance.getSheng_Combine_i("r");
        public static IKeyInfo P = Instance.getSheng_2line("p");
        public static IKeyInfo J = Instance.getSheng_3line("j");
        public static IKeyInfo F = Instance.getSheng_3line("f");
        public static IKeyInfo G = Instance.getSheng_3line("g");
        public static IKeyInfo H = Instance.getSheng_3line("h");
        public static IKeyInfo D = Instance.getSheng_3line("d");
        public static IKeyInfo K = Instance.getSheng_3line("k");
        public static IKeyInfo L = Instance.getSheng_3line("l");
        public static IKeyInfo T = Instance.getSheng_4line("t");
        public static IKeyInfo X = Instance.getSheng_4line("x");
        public static IKeyInfo B = Instance.getSheng_4line("b");
        public static IKeyInfo N = Instance.getSheng_4line("n");
        public static IKeyInfo M = Instance.getSheng_4line("m");

        //-------------------------------定义键位结束-------------------------------


        //--------------------------------键族区开始----------------------------------

        public virtual char[][] SecondeKeyTypeMatrix
        {
            get
            {
                // A new jagged array is built on every read, so callers may change the result
                // without touching the default. Its five rows of seven match the shape of
                // getKeyMatrix. For example, row 0 gives W the group 'e', Z 'o', U '0' and S 'a'.
                return new char[][] {
                //0:空键位，i：i韵，u：u韵,a:a韵,o:o韵,e:e韵
            new char[]{ 'e', 'o', '0', '0', 'u', 'o', 'a' },
            new char[]{ 'i', 'u', '0', '0', '0', 'a', 'i' },
            new char[]{ 'i', 'u', 'a', 'o', 'e', 'i', 'u' },
            new char[]{ 'i', 'u', 'a', 'o', 'e', 'i', 'u' },
            new char[]{ 'e', 'e', 'i', 'u', 'a', 'a', 'e' },
                };
            }
        }

        /// <summary>
        /// The base factory returns null. StringToYunGroupMatrix(string[]) reads its row count and
        /// row lengths, so that overload needs an override that returns a non-null jagged array.
        /// </summary>
        protected virtual Func<string, IKeyInfo>[][] FuncMatrix { get { return null; } }

        //--------------------------------键族区结束----------------------------------




        //--------------------------------键族编辑区开始-----------------------------
        protected virtual IKeyInfo[][] attachInfomation(IKeyInfo[][] matrix)
        {
            // The property is read once here, because its getter builds a new array on every read.
            char[][] secondTypes = SecondeKeyTypeMatrix;

            // secondTypes is indexed with the key matrix's own bounds, so it needs at least as
            // many rows and columns; a shorter row throws IndexOutOfRangeException. The passed
            // keys are changed in place, and the same array is returned.
            for (int i = 0; i < matrix.Length; i++)
                for (int j = 0; j < matrix[i].Length; j++)
                {
                    matrix[i][j].setSecondeKeyType(secondTypes[i][j]);
                }

            return matrix;
        }
        //---------------------------------键族编辑区结束-----------------------------

        public char[][] StringToYunGroupMatrix(string ybj)
        {
            // Null or empty text falls back to the built-in default matrix instead of failing.
            if (ybj == null || ybj.Equals(""))
            {
                return SecondeKeyTypeMatrix;
            }

            // Splits on '\n' only, so each row is one line. Lines beyond the needed row count are
            // ignored by the overload below.
            string[] lines = ybj.Split('\n');

            return StringToYunGroupMatrix(lines);
        }
        public char[][] StringToYunGroupMatrix(string[] lines)
        {
            // Fewer lines than FuncMatrix rows is rejected: with a five-row FuncMatrix, four lines
            // throw.
            if (lines.Length < FuncMatrix.Length)
            {
                throw new KeyGenerateException("韵母键族的设置信息不足。");
            }
            //返回值
            char[][] matrix = new char[FuncMatrix.Length][];

            for (int i = 0; i < matrix.Length; i++)
            {
                matrix[i] = new char[FuncMatrix[i].Length];

                // "、" has no regex special characters, so Regex.Split acts as a plain split. Each
                // row must have exactly as many cells as its FuncMatrix row; a count below that
                // fails here as well as one above it.
                string[] tmp = Regex.Split(lines[i], "、");
                if (tmp.Length != FuncMatrix[i].Length)
                {
                    throw new KeyGenerateException(string.Format("韵母键族的第{0}行的键位数量过多。", i + 1));
                }

                for (int j = 0; j < tmp.Length; j++)
                {
                    string t = tmp[j];
                    // A cell is accepted if it is "[]", stored as '0', or a single letter from
                    // "aoeiu". So "i、u、[]、[]、a" parses to i, u, 0, 0, a, and any other text of two
                    // or more characters fails here.
                    if (t.Length > 1 && !t.Equals("[]"))
                    {
                        throw new KeyGenerateException(string.Format("韵母键族的第{0}行第{1}列键位的字母过多。", i + 1, j + 1));
                    }
                    if (t.Length > 1 && t.Equals("[]"))
                    {
                        matrix[i][j] = '0';
                    }
                    else
                    {
                        // An empty cell is checked separately because every string contains the
                        // empty string. The vowel 'v' is not accepted here.
                        if (t.Length == 0 || !"aoeiu".Contains(t))
                        {
                            throw new KeyGenerateException(string.Format("韵母键族的第{0}行第{1}列键位值不为韵母。", i + 1, j + 1));
                        }
                        matrix[i][j] = t.ToCharArray()[0];
                    }
                }
            }

            return matrix;
        }

        /// <summary>
        /// Inverse of the parser: rows are joined by '\n', cells by "、", and '0' is written back as
        /// "[]". The default row 0 becomes "e、o、[]、[]、u、o、a", which parses back to the same
        /// characters.
        /// </summary>
        public virtual StringBuilder YunMatrixToString(char[][] matrix)
        {
            StringBuilder builder = new StringBuilder();
            foreach (char[] line in matrix)
            {
                // A separator goes before every item except the first, so there is never a
                // trailing newline or "、".
                if (builder.Length > 0)
                {
                    builder.Append('\n');
                }
                StringBuilder lineBuilder = new StringBuilder();
                foreach (char c in line)
                {
                    if (lineBuilder.Length > 0)
                    {
                        lineBuilder.Append("、");
                    }
                    if (c == '0')
                    {
                        lineBuilder.Append("[]");
                    }
                    else
                    {
                        lineBuilder.Append(c);
                    }
                }

                builder.Append(lineBuilder);
            }
            return builder;
        }
        /// <summary>
        /// Holds the grid built on the first KeyMatrix read; null means it has not been built yet.
        /// </summary>
        private IKeyInfo[][] keyMatrixBuffer = null;
        //键族矩阵
        public virtual IKeyInfo[][] KeyMatrix
        {
            get
            {
                // The grid is built only once: attachInfomation sets each key's second type, then
                // each key is given its row and column indices. Later reads return the same
                // arrays, so any edit to them is seen by every caller and by the left and right
                // views. Because the letter keys are the shared static objects, these writes also
                // land on W, Z and the rest.
                if (keyMatrixBuffer == null)
                {
                    keyMatrixBuffer = attachInfomation(getKeyMatrix());
                    keyMatrixBuffer.ForEachWithIndex((o, i, j) =>
                    {
                        o.Row = i;
                        o.Col = j;
                    });
                }
                return keyMatrixBuffer;
            }

        }

        //28键键位键族
        protected virtual IKeyInfo[][] getKeyMatrix()
        {
            // Rows 0 to 2 use the shared static letter keys. Row 3 is padded with new blank keys
            // at both ends, and row 4 is all new blank keys, so every row has seven cells and
            // lines up with SecondeKeyTypeMatrix.
            return new IKeyInfo[][]{
            new IKeyInfo[]{W, Z, U, I, V, C, S},
            new IKeyInfo[]{Q, Y, A, O, E, R, P},
            new IKeyInfo[]{J, F, G, H, D, K, L},
            new IKeyInfo[]{getEmpty0(""),T, X, B, N, M, getEmpty0("")},
            new IKeyInfo[]{getEmpty1(""),getEmpty1(""),getEmpty1(""), getEmpty1(""), getEmpty1(""), getEmpty1(""), getEmpty1("")}};

        }

        //单手键族左侧
        public IKeyInfo[][] KeyMatrixLeft
        {
            // A new sliced array is built on each read, but its elements are the same key objects
            // as in KeyMatrix.
            get { return getKeyMatrixLeft(); }

        }

        protected virtual IKeyInfo[][] getKeyMatrixLeft()
        {
            return getKeyMatrixLeft(KeyMatrix);
        }

        //单手键族右侧
        public IKeyInfo[][] KeyMatrixRight { get { return getKeyMatrixRight(); } }

        protected virtual IKeyInfo[][] getKeyMatrixRight()
        {
            return getKeyMatrixRight(KeyMatrix);
        }

        public KeyFactory()
        {
        }

        //k是否是z、c、s中某一个
        public IKeyInfo getZCS(string info)
        {
            // Any letter other than z, c or s goes to getSheng_1line. That method sends z, c and s
            // back here, and here they return directly, so the two methods cannot loop.
            return !isZCS(info) ? getSheng_1line(info) : new KeyInfoImp(){
                keyType = IKeyInfo.声母_主滑动触发为自身,
                keyInfo = info
            };
        }

        private static bool isZCS(string info)
        {
            // string.Contains tests for a substring, not a single letter: "cs" and the empty
            // string both count as z, c, s.
            return "zcs".Contains(info);
        }

        public IKeyInfo getSheng_1line(string info)
        {
            if (isZCS(info))
                return getZCS(info);
            return new KeyInfoImp(){
                keyType = IKeyInfo.声母_不主动滑动触发,
                keyInfo = info
            };
        }

        public IKeyInfo getSheng_2line(string info)
        {
            // A second-row key may not be z, c, s or a vowel; chekInfo throws KeyGenerateException
            // for either.
            chekInfo(info);
            return new KeyInfoImp(){
                keyType = IKeyInfo.声母_不主动滑动触发_被声母滑动触发为h,
                keyInfo = info
            };
        }

        /// <summary>
        /// Shared guard for the second to fourth rows. Both tests match substrings, so an empty
        /// string fails the z, c, s test first.
        /// </summary>
        private static void chekInfo(string info)
        {
            if (isZCS(info))
                throw new KeyGenerateException("不可将z、c、s键放置在第一行之下的位置");
            if (isYun(info))
                throw new KeyGenerateException("不可将韵母放置在声母区");
        }

        private static bool isYun(string info)
        {
            // Also a substring match: "ui" and "ae" count as vowels, while "iu" does not.
            return "vuioae".Contains(info);
        }

        public IKeyInfo getSheng_Combine_i(string info)
        {
            // The mixed keys reject vowels, but unlike chekInfo they accept z, c and s.
            if (isYun(info))
                throw new KeyGenerateException("i混合键不可与韵母混合");
            return new KeyInfoImp(){
                keyType = IKeyInfo.声母_主滑动触发为i_被声母滑动触发为h,
                keyInfo = info
            };
        }

        public IKeyInfo getSheng_Combine_u(string info)
        {
            if (isYun(info))
                throw new KeyGenerateException("u混合键不可与韵母混合");
            return new KeyInfoImp(){
                keyType = IKeyInfo.声母_主滑动触发为u_被声母滑动触发为h,
                keyInfo = info
            };
        }

        public IKeyInfo getSheng_3line(string info)
        {
            chekInfo(info);
            return new KeyInfoImp(){
                keyType = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n,
                keyInfo = info
            };
        }

        public IKeyInfo getSheng_4line(string info)
        {
            chekInfo(info);
            return new KeyInfoImp(){
                keyType = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g,
                keyInfo = info
            };
        }

        public IKeyInfo getYun_1line(string info)
        {
            // info must pass isYun; the two vowel methods differ only in the key type they assign.
            if (!isYun(info))
                throw new KeyGenerateException("不可将声母放置在韵母区");
            return new KeyInfoImp(){
                keyType = IKeyInfo.韵母_主滑动触发为自身,
                keyInfo = info
            };
        }

        public IKeyInfo getYun_2line(string info)
        {
            if (!isYun(info))
                throw new KeyGenerateException("不可将声母放置在韵母区");
            return new KeyInfoImp(){
                keyType = IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为自身_被声母滑动触发为h,
                keyInfo = info
            };
        }


        /// <summary>
        /// The info argument is ignored, and each call returns a new key with empty text. getEmpty0
        /// and getEmpty1 differ only in key type: they match getSheng_4line and getSheng_3line
        /// respectively.
        /// </summary>
        public IKeyInfo getEmpty0(string info)
        {
            return new KeyInfoImp(){
                keyInfo = "",
                keyType = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g
            };
        }

        public IKeyInfo getEmpty1(string info)
        {
            return new KeyInfoImp(){
                keyInfo = "",
                keyType = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为n
            };
        }
        protected IKeyInfo[][] getKeyMatrixLeft(IKeyInfo[][] matrix)
        {
            IKeyInfo[][] keyMatrixLeft = new IKeyInfo[matrix.Length][];

            for (int i = 0; i < matrix.Length; i++)
            {
                // Each row keeps its first Length / 2 + 1 cells: for seven columns that is 4,
                // which is columns 0 to 3. The middle column is therefore in both the left and
                // right views.
                keyMatrixLeft[i] = new IKeyInfo[matrix[i].Length / 2 + 1];

                for (int j = 0; j < keyMatrixLeft[i].Length; j++)
                {
                    keyMatrixLeft[i][j] = matrix[i][j];
                }
            }

            return keyMatrixLeft;
        }

        protected IKeyInfo[][] getKeyMatrixRight(IKeyInfo[][] matrix)
        {
            IKeyInfo[][] keyMatrixRight = new IKeyInfo[matrix.Length][];

            for (int i = 0; i < matrix.Length; i++)
            {
                keyMatrixRight[i] = new IKeyInfo[matrix[i].Length / 2 + 1];
                // offset is the row length minus the slice width: 7 - 4 = 3, so columns 3 to 6 are
                // copied to positions 0 to 3. A row of 6 also gives a width of 4, and columns 2 to
                // 5 are taken.
                int offset = matrix[i].Length - keyMatrixRight[i].Length;
                for (int j = offset; j < matrix[i].Length; j++)
                {
                    keyMatrixRight[i][j - offset] = matrix[i][j];
                }
            }

            return keyMatrixRight;
        }
    }
}
