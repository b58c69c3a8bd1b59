/*
 * Builds and queries a table that maps short path codes, optionally qualified by pinyin
 * conditions, to a pinyin initial/final pair; it also wires named keyboard operations to
 * input-method actions, describes clipboard and stroke-word candidates, and provides small
 * splitting and random helpers. PrepositionPathReader parses each text line, uses
 * PrepositionPathPYTranformer to turn the right-hand pinyin into a PrepositionPathPinyin, expands
 * conditions and paths, and stores every combination in a PrepositionPathMap.
 * OperationConfigurationReader turns "key.action=operation" lines into a dictionary, and
 * OperationIniter registers operation objects under names with the shared collector. Most
 * operation and candidate code acts through the shared CrossIMECoreHandler.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using FenroRa.extension;
using FenroRa.helper;

namespace FenroRa.PrepositionPath
{
    /// <summary>
    /// Lookup table keyed by condition and path together, so one path can carry a different pinyin
    /// under each condition.
    /// </summary>
    public class PrepositionPathMap
    {
        /// <summary>
        /// Stays null until the first Add; every read path treats a null map as empty instead of
        /// creating it.
        /// </summary>
        private Dictionary<string, PrepositionPathPinyin> map;

        public bool Add(string path, PrepositionPathPinyin pinyin, string condition = "")
        {
            if (map == null)
            {
                map = new Dictionary<string, PrepositionPathPinyin>();
            }
            // Key combines both parts, e.g. path "a1" with condition "b" gives "b-a1", and with no
            // condition gives "-a1".
            string key = getKey(path, condition);
            // The first pinyin stored for a key wins; a repeat is refused with false so the caller
            // can report a conflict.
            if (ContainsKey(key))
            {
                return false;
            }
            map.Add(key, pinyin);
            return true;
        }
        public bool ContainsKey(string pathString, string condition = "")
        {
            string key = getKey(pathString, condition);
            return ContainsKey(key);
        }
        private bool ContainsKey(string key)
        {
            if (map == null)
            {
                return false;
            }
            return map.ContainsKey(key);
        }
        private static string getKey(string pathString, string condition)
        {
            return condition + "-" + pathString;
        }
        /// <summary>
        /// Returns the Null sentinel rather than throwing when the key is absent, so callers test
        /// IsNull on the result.
        /// </summary>
        public PrepositionPathPinyin GetPathPinyin(string pathString, string condition = "")
        {
            string key = getKey(pathString, condition);
            if (!ContainsKey(key))
            {
                return PrepositionPathPinyin.Null;
            }
            return map[key];
        }
        public override string ToString()
        {
            return map.ForPrint(",", i => $"{i.Key}:{i.Value}");
        }
    }
}
namespace FenroRa.PrepositionPath
{
    /// <summary>
    /// Value pair of a pinyin initial (ShengMu) and final (YunMu); either part may be
    /// PYInformation.empty when only one side is given.
    /// </summary>
    public struct PrepositionPathPinyin
    {
        /// <summary>
        /// Sentinel meaning "no pinyin", built from UnitStructure.Null on both sides; it is what
        /// failed parses and missing lookups return.
        /// </summary>
        public static PrepositionPathPinyin Null = new PrepositionPathPinyin(UnitStructure.Null, UnitStructure.Null);
        public UnitStructure ShengMu { get; private set; }
        public UnitStructure YunMu { get; private set; }
        /// <summary>
        /// Both checks go through Equals, so any pair whose two parts equal UnitStructure.Null
        /// counts as null, not only this exact instance.
        /// </summary>
        public bool IsNotNull { get => !Equals(Null); }
        public bool IsNull { get => Equals(Null); }
        public PrepositionPathPinyin(UnitStructure sheng, UnitStructure yun)
        {
            ShengMu = sheng;
            YunMu = yun;
        }

        /// <summary>
        /// Two pairs are equal only when both the initial and the final match; other types never
        /// compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is PrepositionPathPinyin))
            {
                return false;
            }
            var pinyincouple = (PrepositionPathPinyin)obj;
            return pinyincouple.ShengMu.Equals(ShengMu) && pinyincouple.YunMu.Equals(YunMu);
        }

        /// <summary>
        /// Hashes the same two parts Equals compares, which keeps equal pairs in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(ShengMu, YunMu);
        }

        public override string ToString()
        {
            return PrintPinyin(ShengMu, YunMu);
        }
        /// <summary>
        /// Concatenates the unit names in the given order with no separator, initial first.
        /// </summary>
        private string PrintPinyin(params UnitStructure[] structures)
        {
            StringBuilder py = new StringBuilder();
            foreach (UnitStructure u in structures)
            {
                py.Append(u.name);
            }
            return py.ToString();
        }
    }
}
namespace FenroRa.PrepositionPath
{
    /// <summary>
    /// Converts a pinyin text into a PrepositionPathPinyin by trying progressively smaller
    /// interpretations.
    /// </summary>
    public class PrepositionPathPYTranformer
    {
        /// <summary>
        /// Order matters: a full syllable is tried first, then an initial alone, then a final
        /// alone; a string that parses as both initial and final is taken as an initial.
        /// </summary>
        public PrepositionPathPinyin tranformPY(string py)
        {
            UnitStructure[] pyUns = PYTransformer.transformToPY(py);
            if (pyUns != null)
            {
                // A non-null result from transformToPY is read as initial at index 0 and final at
                // index 1.
                return new PrepositionPathPinyin(pyUns[0], pyUns[1]);
            }
            UnitStructure shengMU = PYTransformer.transToShengPY(py);
            if (!shengMU.Equals(UnitStructure.Null))
            {
                // Only an initial was recognised, so the final side is filled with
                // PYInformation.empty rather than the Null unit, keeping the result distinct from
                // the sentinel.
                return new PrepositionPathPinyin(shengMU, PYInformation.empty);
            }
            UnitStructure yunMU = PYTransformer.transToYunPY(py);
            if (!yunMU.Equals(UnitStructure.Null))
            {
                return new PrepositionPathPinyin(PYInformation.empty, yunMU);
            }
            // Nothing matched; the reader turns this sentinel into a "pinyin incorrect" error.
            return PrepositionPathPinyin.Null;
        }
    }
}
namespace FenroRa.PrepositionPath
{
    /// <summary>
    /// Parses lines of the form "[~]conditions:path/path=pinyin", where the condition part and its
    /// colon are optional, into one PrepositionPathMap.
    /// </summary>
    public class PrepositionPathReader
    {
        private PrepositionPathPYTranformer tranformer = new PrepositionPathPYTranformer();
        /// <summary>
        /// Every line goes into one fresh map; the first bad line aborts the whole read, so the
        /// caller never receives a partly filled map.
        /// </summary>
        public PrepositionPathMap read(params string[] strs)
        {
            PrepositionPathMap map = new PrepositionPathMap();
            foreach (string str in strs)
            {
                try
                {
                    readOneLine(str, map);
                }
                catch (PrepositionPathException e)
                {
                    // Only PrepositionPathException is caught and rethrown with the offending line
                    // prepended to its message; other exceptions pass through unchanged.
                    throw new PrepositionPathException("行：" + str + " 问题：" + e.Message);
                }
            }
            return map;
        }
        private void readOneLine(string str, PrepositionPathMap map)
        {
            // Exactly one "=" is allowed; "a1" or "a1=ba=x" both fail here.
            string[] pathAndPinYin = Regex.Split(str, "=");
            if (pathAndPinYin.Length != 2)
            {
                throw new PrepositionPathException("路径部分格式不正确。");
            }

            string allpath = pathAndPinYin[0];
            string pyString = pathAndPinYin[1];
            // Only the pinyin side is trimmed before parsing; the path side is trimmed later,
            // after any condition part is split off.
            PrepositionPathPinyin py = tranformer.tranformPY(pyString.Trim());
            if (py.IsNull)
            {
                throw new PrepositionPathException("拼音信息不正确。");
            }

            string[] paths;
            List<string> conditions = new List<string>();

            if (allpath.Contains(":"))
            {
                // Exactly one ":" is allowed between the condition list and the path list.
                string[] condAndPath = Regex.Split(allpath, ":");
                if (condAndPath.Length != 2)
                {
                    throw new PrepositionPathException("条件部分或路径部分格式不正确。");
                }
                string condStrs = condAndPath[0];
                // A leading "~" means "every initial except those listed"; the tilde is stripped
                // before the list is parsed.
                if (condStrs.StartsWith("~"))
                {
                    condStrs = condStrs.Substring(1);
                    conditions = invertSelectCondtion(transToConditions(condStrs));
                }
                else
                {
                    conditions = transToConditions(condStrs);
                }
                // Only the ends of the path list are trimmed, so spaces around a "/" stay inside a
                // path and make it fail validation, e.g. "a1 / a2".
                paths = Regex.Split(condAndPath[1].Trim(), "/");
            }
            else
            {
                // With no condition part, a single empty condition is used, giving keys such as
                // "-a1".
                conditions.Add("");
                paths = Regex.Split(allpath.Trim(), "/");
            }

            // All paths are checked before any entry is added, so a bad path is reported even if
            // earlier paths on the line were fine.
            foreach (string path in paths)
            {
                if (!isValidPathExpression(path))
                {
                    throw new PrepositionPathException("路径的格式不正确。");
                }
            }

            // Every condition is paired with every path: "b/p:a1/a2=..." stores b-a1, b-a2, p-a1
            // and p-a2, and any key already present, from this or an earlier line, is a conflict.
            foreach (string cond in conditions)
            {
                foreach (string path in paths)
                {
                    if (!map.Add(path, py, cond))
                    {
                        throw new PrepositionPathException("路径存在冲突。");
                    }
                }
            }
        }
        /// <summary>
        /// Returns the names of all initials in PYInformation.ShengMu that are not in the given
        /// list; entries that are finals or "_"-prefixed never match an initial, so the result
        /// holds initials only.
        /// </summary>
        private List<string> invertSelectCondtion(List<string> lists)
        {
            List<string> result = new List<string>();
            List<string> allShengs = new List<string>();
            PYInformation.ShengMu.ForEachWithIndex((u, i, j) =>
            {
                allShengs.Add(u.getName());
            });
            allShengs.ForEach(i =>
            {
                if (!lists.Contains(i))
                {
                    result.Add(i);
                }
            });
            return result;
        }
        /// <summary>
        /// Turns a "/"-separated condition list into condition strings; blank items are skipped and
        /// each item's first character chooses how it is read.
        /// </summary>
        private List<string> transToConditions(string conditionStrs)
        {
            List<String> list = new List<string>();
            // An empty condition part yields no conditions, so a line like ":a1=ba" adds nothing;
            // with "~" it yields every initial instead.
            if (conditionStrs.Equals(""))
            {
                return list;
            }
            string[] conds = Regex.Split(conditionStrs.Trim(), "/");
            foreach (string c in conds)
            {
                string each = c.Trim();
                if (each.Length == 0)
                {
                    continue;
                }
                UnitStructure shengOrYun = UnitStructure.Null;
                switch (each[0])
                {
                    // "*final" expands to the names of all initials that getAllShengMuSuitToYunMu
                    // pairs with that final.
                    case '*':
                        shengOrYun = PYTransformer.transToYunPY(each.Substring(1));
                        if (shengOrYun.Equals(UnitStructure.Null))
                        {
                            throw new PrepositionPathException("条件：" + conditionStrs + "部分的" + each + "格式不正确,无法解析出韵母信息。");
                        }
                        foreach (UnitStructure u in PYTransformer.getAllShengMuSuitToYunMu(shengOrYun))
                        {
                            list.Add(u.name);
                        }
                        break;
                    // "!final" expands to the names of the initials that
                    // getAllShengMuNotSuitToYunMu returns for that final.
                    case '!':
                        shengOrYun = PYTransformer.transToYunPY(each.Substring(1));
                        if (shengOrYun.Equals(UnitStructure.Null))
                        {
                            throw new PrepositionPathException("条件：" + conditionStrs + "部分的" + each + "格式不正确,无法解析出韵母信息。");
                        }
                        foreach (UnitStructure u in PYTransformer.getAllShengMuNotSuitToYunMu(shengOrYun))
                        {
                            list.Add(u.name);
                        }
                        break;
                    // "_final" is kept as a single literal condition "_" plus the final's name,
                    // not expanded into initials.
                    case '_':
                        shengOrYun = PYTransformer.transToYunPY(each.Substring(1));
                        if (shengOrYun.Equals(UnitStructure.Null))
                        {
                            throw new PrepositionPathException("条件：" + conditionStrs + "部分的" + each + "格式不正确,无法解析出韵母信息。");
                        }
                        list.Add($"_{shengOrYun.name}");
                        break;
                    // Without a prefix the item is tried as an initial first and then as a final;
                    // only if both fail is the line rejected.
                    default:
                        shengOrYun = PYTransformer.transToShengPY(each);
                        if (shengOrYun.Equals(UnitStructure.Null))
                        {
                            shengOrYun = PYTransformer.transToYunPY(each);
                        }
                        if (shengOrYun.Equals(UnitStructure.Null))
                        {
                            throw new PrepositionPathException("条件：" + conditionStrs + "部分的" + each + "格式不正确,无法解析出声母或韵母信息。");
                        }
                        list.Add(shengOrYun.getName());
                        break;
                }
            };
            return list;
        }
        /// <summary>
        /// A path is one lowercase letter or "0" followed by any number of octal digits, e.g. "a",
        /// "0", "a17" pass and "a8", "ab", "A1" fail.
        /// </summary>
        protected static bool isValidPathExpression(string i)
        {
            return Regex.IsMatch(i, @"\A[a-z0]{1}[0-7]*\Z");
        }
    }
}
namespace FenroRa.Operation
{
    /// <summary>
    /// Operation that reports itself as non-empty while keeping the no-op Start, Repeat and End it
    /// inherits; concrete operations override only the phases they need.
    /// </summary>
    public class BaseOperation : EmptyOperation
    {
        public override bool isEmpty()
        {
            return false;
        }
    }
    /// <summary>
    /// Does nothing in every phase and reports isEmpty true.
    /// </summary>
    public class EmptyOperation : IOperation
    {
        public virtual void End()
        {
        }

        public virtual void Repeat()
        {
        }

        public virtual void Start()
        {
        }

        public virtual bool isEmpty()
        {
            return true;
        }
    }
    /// <summary>
    /// Reads "key.action=operation" configuration lines into a dictionary keyed by "key.action".
    /// </summary>
    public class OperationConfigurationReader
    {
        /// <summary>
        /// Builds a new list on each access, so callers may append to it without changing the
        /// defaults seen by later calls.
        /// </summary>
        public static List<string> DefaultOperations
        {
            get
            {
                List<string> operations = new List<string>();
                operations.Add("空格键.长按=语音输入");
                operations.Add("空格键.上滑=打开光标操作面板");
                operations.Add("空格键.连续左滑=左移光标");
                operations.Add("空格键.连续右滑=右移光标");

                operations.Add("删除键.长按=删除");
                operations.Add("删除键.左滑=清空输入");
                operations.Add("删除键.上滑=删除一个拼音");
                operations.Add("删除键.下滑=删除一个字母");

                operations.Add("回车键.上滑=输入大写或粘贴");
                operations.Add("回车键.左滑=时间回溯");
                operations.Add("回车键.长按=输入换行符");

                operations.Add("数字键盘键.上滑=打开中文或英文键盘");

                return operations;
            }
        }

        public Dictionary<string, string> Read(List<string> lines)
        {
            Dictionary<string, string> operations = new Dictionary<string, string>();
            foreach (var l in lines)
            {
                // Exactly one "=" must split the line into binding and operation name.
                string[] calucateOp = l.Split(new char[] { '=' });
                if (calucateOp.Length != 2)
                {
                    throw new SHException($"行：{l}格式错误，正确格式应为：按键名.动作名=操作名");
                }
                // The binding must contain exactly one ".", separating the key name from the
                // action name.
                if (calucateOp[0].Split('.').Length != 2)
                {
                    throw new SHException($"行：{l}格式错误，正确格式应为：按键名.动作名=操作名");
                }
                // The indexer overwrites, so a later line for the same key and action replaces an
                // earlier one instead of failing.
                operations[calucateOp[0]] = calucateOp[1];
            }
            return operations;
        }

        /// <summary>
        /// Defaults come first and user-defined lines are appended after them, so a user line for
        /// the same key and action overrides the default.
        /// </summary>
        public Dictionary<string, string> ReadFromSet()
        {
            var lines = DefaultOperations;
            // A missing AppSet instance or setting becomes an empty string; lines starting with
            // "#" and blank lines are dropped before parsing.
            lines.AddRange((AppSet.Instance?.getStr("SELFDEFINE_OPERATION") ?? "").Split(new char[] { '\n' }).Where(i => !i.StartsWith("#") && i.Trim().Length != 0));
            return Read(lines);
        }
    }

    /// <summary>
    /// Registers each operation object under a name with the shared collector; configuration values
    /// such as "删除" or "时间回溯" use these names.
    /// </summary>
    public class OperationIniter
    {
        public virtual void Init()
        {
            OperationCollecter collecter = OperationCenter.Instance.OperationCollecter;

            collecter.AddOperation("空", new EmptyOperation());

            collecter.AddOperation("输入大写", new Impl.UpperOperation());
            collecter.AddOperation("输入大写或粘贴", new Impl.UpperOrPasteOperation());
            collecter.AddOperation("粘贴", new Impl.PasteOperation());
            collecter.AddOperation("复制", new Impl.CopyOperation());
            collecter.AddOperation("全选", new Impl.SelectAllOperation());
            collecter.AddOperation("剪切", new Impl.CutOperation());

            collecter.AddOperation("时间回溯", new Impl.BackUpOperation());

            collecter.AddOperation("删除", new Impl.DeleteOperation());
            collecter.AddOperation("删除一个拼音", new Impl.DeleteOnePinyinOperation());
            collecter.AddOperation("删除一个字母", new Impl.DeleteOneLetterOperation());
            collecter.AddOperation("清空输入", new Impl.CleanInputContentOperation());

            collecter.AddOperation("左移光标", new Impl.CursorMoveToLeftOperation());
            collecter.AddOperation("右移光标", new Impl.CursorMoveToRightOperation());

            collecter.AddOperation("打开中文或英文键盘", new Impl.OpenChineseOrEnglishBoardOperation());
            collecter.AddOperation("打开中文键盘", new Impl.OpenChineseBoardOperation());
            collecter.AddOperation("打开英文键盘", new Impl.OpenEnglishBoardOperation());
            collecter.AddOperation("打开符号键盘", new Impl.OpenSymbolBoardOperation());
            collecter.AddOperation("打开颜文字键盘", new Impl.OpenEmotionBoardOperation());
            collecter.AddOperation("打开emoji键盘", new Impl.OpenEmojiBoardOperation());
            collecter.AddOperation("打开常用短语键盘", new Impl.OpenCommonContentBoardOperation());
        }
    }
}
namespace FenroRa.Operation.Impl
{
    /// <summary>
    /// Calls backUp on start and again on every repeat while the gesture continues; all operations
    /// below do nothing when no handler instance exists.
    /// </summary>
    public class BackUpOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.backUp();
        }

        public override void Repeat()
        {
            CrossIMECoreHandler.Instance?.backUp();
        }
    }
    /// <summary>
    /// Overrides only Start, so a held gesture clears once and the inherited Repeat does nothing.
    /// </summary>
    public class CleanInputContentOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.clearInputContent();
        }
    }
    public class CopyOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.copy();
        }
    }
    public class CursorMoveToLeftOperation : BaseOperation
    {
        public override void Start()
        {
            // Moves by one position per call; Repeat does the same, so a continued swipe keeps
            // stepping.
            CrossIMECoreHandler.Instance?.adjustTextPosition(-1);
        }

        public override void Repeat()
        {
            CrossIMECoreHandler.Instance?.adjustTextPosition(-1);
        }
    }
    public class CursorMoveToRightOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.adjustTextPosition(+1);
        }

        public override void Repeat()
        {
            CrossIMECoreHandler.Instance?.adjustTextPosition(+1);
        }
    }
    public class CutOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.cut();
        }
    }
    public class DeleteOnePinyinOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.deleteOnePinyin();
        }

        public override void Repeat()
        {
            CrossIMECoreHandler.Instance?.deleteOnePinyin();
        }
    }
    public class DeleteOneLetterOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.deleteOneLetterFromPinyin();
        }

        public override void Repeat()
        {
            CrossIMECoreHandler.Instance?.deleteOneLetterFromPinyin();
        }
    }
    public class DeleteOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.inputDelete();
        }
        public override void Repeat()
        {
            CrossIMECoreHandler.Instance?.inputDelete();
        }
    }
    public class OpenChineseOrEnglishBoardOperation : BaseOperation
    {
        public override void Start()
        {
            // Input is cleared and the function board shown before switching boards, the same
            // order the single-board operations use.
            CrossIMECoreHandler.Instance?.clearInputContent();
            CrossIMECoreHandler.Instance?.showFunctionBoard();

            // Toggles: showing Chinese switches to English, otherwise to Chinese; with no handler
            // the default true picks the English branch, whose call is then skipped.
            if (CrossIMECoreHandler.Instance?.isShowingChineseBoard() ?? true)
            {
                CrossIMECoreHandler.Instance?.showEnglishBoard();
            }
            else
            {
                CrossIMECoreHandler.Instance?.showChineseBoard();
            }
        }
    }
    public class OpenChineseBoardOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.clearInputContent();
            CrossIMECoreHandler.Instance?.showFunctionBoard();
            CrossIMECoreHandler.Instance?.showChineseBoard();
        }
    }
    public class OpenEnglishBoardOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.clearInputContent();
            CrossIMECoreHandler.Instance?.showFunctionBoard();
            CrossIMECoreHandler.Instance?.showEnglishBoard();
        }
    }
    public class OpenSymbolBoardOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.clearInputContent();
            CrossIMECoreHandler.Instance?.showFunctionBoard();
            CrossIMECoreHandler.Instance?.showSymbolBoard();
        }
    }
    public class OpenEmotionBoardOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.clearInputContent();
            CrossIMECoreHandler.Instance?.showFunctionBoard();
            CrossIMECoreHandler.Instance?.showEmotionBoard();
        }
    }
    public class OpenEmojiBoardOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.clearInputContent();
            CrossIMECoreHandler.Instance?.showFunctionBoard();
            CrossIMECoreHandler.Instance?.showEmojiBoard();
        }
    }
    public class OpenCommonContentBoardOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.clearInputContent();
            CrossIMECoreHandler.Instance?.showFunctionBoard();
            CrossIMECoreHandler.Instance?.showCommonContentBoard();
        }
    }
    public class PasteOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.paste();
        }
        public override void Repeat()
        {
            CrossIMECoreHandler.Instance?.paste();
        }
    }
    public class UpperOrPasteOperation : BaseOperation
    {
        public override void Start()
        {
            // Pastes only when inputUppercaseLetter returns false; with no handler the default
            // true means nothing is pasted.
            if (!(CrossIMECoreHandler.Instance?.inputUppercaseLetter() ?? true))
            {
                CrossIMECoreHandler.Instance?.paste();
            }
        }
        public override void Repeat()
        {
            if (!(CrossIMECoreHandler.Instance?.inputUppercaseLetter() ?? true))
            {
                CrossIMECoreHandler.Instance?.paste();
            }
        }
    }
    public class SelectAllOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.selectAll();
        }
    }
    public class UpperOperation : BaseOperation
    {
        public override void Start()
        {
            // The result of inputUppercaseLetter is ignored here, unlike UpperOrPasteOperation,
            // which pastes on false.
            CrossIMECoreHandler.Instance?.inputUppercaseLetter();
        }
    }
}
namespace FenroRa.info
{
    /// <summary>
    /// Supplies two three-row, two-column grids of stroke labels; "filter" sits in the middle row,
    /// in column 0 on the left grid and column 1 on the right.
    /// </summary>
    public class FilterLittleBoardSet
    {
        /// <summary>
        /// A new array is built on each call, so callers may change the result without affecting
        /// later calls.
        /// </summary>
        public static string[][] getFiltersInLeft()
        {
            return new string[][] {
                    new string[] { "乛", "丿"},
                    new string[] { "filter", "一" },
                    new string[] { "丨", "丶" },
            };
        }

        public static string[][] getFiltersInRight()
        {
            return new string[][] {
                    new string[] { "丶", "乛"},
                    new string[] { "一", "filter" },
                    new string[] { "丿", "丨"},
            };
        }
    }
    /// <summary>
    /// Pairs a display name with an action that receives the target object when the named operation
    /// is chosen.
    /// </summary>
    public struct SuiHanOperation
    {
        public string Name { get; set; }
        public Action<object> Operation { get; set; }

        public SuiHanOperation(string name, Action<object> operation)
        {
            this.Name = name;
            Operation = operation;
        }
    }
}
namespace FenroRa.info.structure
{
    /// <summary>
    /// Clipboard entry shown as a candidate; it can be locked, pinned to the front, archived or
    /// deleted through its operation list, and persisted as JSON.
    /// </summary>
    public class ClipStructrue : WordStructure
    {
        public bool IsLock { get; set; }
        public bool isFront { get; set; }
        public ClipStructrue(string word)
        {
            this.word = word;
            // Choosing the entry commits its input word as text.
            this.ActionOnInput =
                (WordStructure w, CrossIMECoreHandler c) =>
                {
                    c.inputText(w.getInputWord());
                };
        }

        /// <summary>
        /// Uses a fixed display length of 10 regardless of the word.
        /// </summary>
        public override float getLengthForShow()
        {
            return 10;
        }

        public override string getShowWord()
        {
            string origin = base.getShowWord();
            return (IsLock ? "🔒" : "") + origin;
        }

        public override bool isCanBeOperate()
        {
            return true;
        }

        /// <summary>
        /// Builds the menu from state: unlocked offers lock; locked offers front or un-front, then
        /// unlock; archive and delete are always last. Each action expects obj to be a
        /// ClipStructrue whose SelfSource is a ClipProvider.
        /// </summary>
        public override List<SuiHanOperation> getOperationList()
        {
            List<SuiHanOperation> result = new List<SuiHanOperation>();
            if (!this.IsLock)
            {
                result.Add(new SuiHanOperation("锁定", obj =>
                {
                    (obj as ClipStructrue).IsLock = true;
                    finishOperation((obj as ClipStructrue).SelfSource as ClipProvider);

                }));
            }
            else
            {
                if (!isFront)
                {
                    // Pinning also asks the provider to move this entry to the front before
                    // saving.
                    result.Add(new SuiHanOperation("前置", obj =>
                    {
                        var clipStructrue = (obj as ClipStructrue);
                        clipStructrue.isFront = true;
                        var clipProvider = clipStructrue.SelfSource as ClipProvider;
                        clipProvider.putFront(clipStructrue);
                        finishOperation(clipProvider);
                    }));
                }
                else
                {
                    // Unpinning only clears the flag; the provider is not asked to reorder.
                    result.Add(new SuiHanOperation("解除前置", obj =>
                    {
                        (obj as ClipStructrue).isFront = false;
                        finishOperation((obj as ClipStructrue).SelfSource as ClipProvider);
                    }));
                }
                // Unlocking clears the front flag too, so a pinned entry cannot stay pinned
                // without a lock.
                result.Add(new SuiHanOperation("解锁", obj =>
                {
                    (obj as ClipStructrue).IsLock = false;
                    (obj as ClipStructrue).isFront = false;
                    finishOperation((obj as ClipStructrue).SelfSource as ClipProvider);
                }));
            }
            result.Add(new SuiHanOperation("归档", obj =>
            {
                var clipStructrue = obj as ClipStructrue;
                // Archiving opens the archive view and does not call finishOperation, so nothing
                // is saved or redrawn here.
                CrossIMECoreHandler.Instance.showPigeonholeView(clipStructrue.Word);
            }));
            result.Add(new SuiHanOperation("删除", obj =>
            {
                var clipStructrue = obj as ClipStructrue;
                var clipProvider = clipStructrue.SelfSource as ClipProvider;
                clipProvider.delete(clipStructrue);
                finishOperation(clipProvider);
            }));
            return result;
        }

        /// <summary>
        /// Writes the three fields FromJsonToken reads back, under the keys "word", "IsLock" and
        /// "IsFront".
        /// </summary>
        internal JToken toJsonObject()
        {
            JObject result = new JObject();
            result.Add("word", word);
            result.Add("IsLock", IsLock);
            result.Add("IsFront", isFront);
            return result;
        }

        /// <summary>
        /// Expects all three keys to be present; the constructor still runs, so the restored entry
        /// keeps its input action.
        /// </summary>
        internal static ClipStructrue FromJsonToken(JToken i)
        {
            return new ClipStructrue("")
            {
                word = i["word"].ToString(),
                IsLock = (bool)i["IsLock"],
                isFront = (bool)i["IsFront"],
            };
        }

        /// <summary>
        /// Saves the provider before dismissing the message and redrawing the common-content board.
        /// </summary>
        static void finishOperation(ClipProvider clip)
        {
            clip.saveData();
            CrossIMECoreHandler.Instance.dismissMessage();
            CrossIMECoreHandler.Instance.showCommonContentBoard();
        }
    }
    /// <summary>
    /// Adds nothing beyond passing the content to FastContentStructure.
    /// </summary>
    public class FollowContentStructrue : FastContentStructure
    {
        public FollowContentStructrue(string content) : base(content)
        {
        }
    }
    /// <summary>
    /// Stroke-entry character candidate that, when chosen, commits the character and then re-shows
    /// itself labelled with its pinyin.
    /// </summary>
    public abstract class ZiWithBiHuaStructure : WordStructure
    {
        protected ZiWithBiHuaStructure()
        {
            ActionOnInput = staticAction;
        }

        /// <summary>
        /// Shared by every instance; it replaces only the chosen instance's own action, so other
        /// candidates keep the original behaviour.
        /// </summary>
        private static Action<WordStructure, CrossIMECoreHandler> staticAction = (w, c) =>
        {
            // The character is committed before its word is changed, so the suffix below is never
            // typed.
            CrossIMECoreHandler.Instance.inputText(w.Word);
            ZiWithBiHuaStructure ziWithBiHuaStructure = (ZiWithBiHuaStructure)w;
            // The word becomes character, colon, pinyin, e.g. "字" with pinyin "zi" becomes "字:zi".
            ziWithBiHuaStructure.word = ziWithBiHuaStructure.word + ":" + ziWithBiHuaStructure.getPinyin();
            // A second tap on the same candidate opens the function board instead of typing the
            // character again.
            w.ActionOnInput = (w0, c0) =>
            {
                CrossIMECoreHandler.Instance.showFunctionBoard();
            };
            List<WordStructure> list = new List<WordStructure>() { w };
            // The pinyin line is cleared and only this candidate is shown, then the Chinese board
            // is shown and the handler cleared.
            CrossIMECoreHandler.Instance.showPinyin(CurrentPinYinInfo.Null);
            CrossIMECoreHandler.Instance.showSomeWord(list);
            CrossIMECoreHandler.Instance.showChineseBoard();
            CrossIMECoreHandler.Instance.clear();
        };
        public abstract string getPinyin();
    }
}
namespace FenroRa.helper
{
    public class CutHelper
    {
        /// <summary>
        /// Splits length into whole pieces of pieceSize plus one shorter tail: length 10, size 4
        /// gives 0:4, 4:4, 8:2; length 0 gives an empty list, and a zero pieceSize throws on
        /// division.
        /// </summary>
        public List<Piece> GetPieces(long length, long pieceSize)
        {
            long pieces = length / pieceSize;
            long rest = length % pieceSize;
            int i = 0;
            var result = new List<Piece>();

            for (; i < pieces; i++)
            {
                result.Add(new Piece(i * pieceSize, pieceSize));
            }

            // The tail piece is added only when the length is not an exact multiple of pieceSize.
            if (rest > 0)
            {
                result.Add(new Piece(i * pieceSize, rest));
            }

            return result;
        }
    }
    /// <summary>
    /// Index is the zero-based start position of the piece and Offset the same position counted
    /// from one.
    /// </summary>
    public struct Piece
    {
        public long Index { get; }
        public long Lenght { get; }
        public long Offset => Index + 1;

        public Piece(long index, long lenght)
        {
            Index = index;
            Lenght = lenght;
        }
        public override string ToString()
        {
            return $"{Index}:{Lenght}";
        }
    }
    public class MathHelper
    {
        /// <summary>
        /// Returns true with probability 1/rate when rate is at least 1, e.g. rate 4 gives about
        /// 25%; any rate below 1 always returns true.
        /// </summary>
        public bool RandomDo(double rate)
        {
            if (rate < 1) { return true; }
            long l = DateTime.Now.Ticks;
            // Seeds a new Random from the current ticks by OR-ing their low and high 32 bits;
            // scaling NextDouble, which is below 1, by rate and testing against 1 yields the
            // 1/rate chance.
            return (new Random((int)(l & 0xffffffffL) | (int)(l >> 32)).NextDouble() * rate) < 1;
        }
    }
}
