/*
 * Supplies symbol content. SymbolsInfo groups hold space-separated symbol lists, and each group
 * expands into SymbolStructure entries. SymbolsProvider collects into one list a recent-symbols
 * group, the groups from SymbolContentFactory and the built-in groups. Choosing a symbol types it
 * and records it in the recent-symbols store, which the recent group reads back when it is
 * expanded. The provider's constructor only starts loading; getContentWithClass waits on a
 * TaskCompletionSource until the list is filled or loading has failed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace FenroRa
{
    /// <summary>
    /// 符号条目
    /// </summary>
    public class SymbolStructure : ContentStructure
    {

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public SymbolStructure() { init(); }
        /// <summary>
        /// setWord runs before init; init only attaches the input action.
        /// </summary>
        public SymbolStructure(string word) { setWord(word); init(); }

        private void init()
        {
            // The symbol is typed before the recent-symbols store is touched, so a failure in the
            // store still leaves the symbol entered. Exceptions go to ErrorReporter instead of
            // escaping the async lambda.
            ActionOnInput = async (w, c) => {
                try
                {
                    c.inputText(w.getInputWord());
                    var provider = await new content.RecentSymbolContentFactory().getContentProvider();
                    provider.add(w.getInputWord());
                    provider.save();
                }
                catch (Exception e) { ErrorReporter.Report(e); }
            };
        }

        /// <summary>
        /// Symbols have no ISQLLayer, and isCanBeOperate reports false for them.
        /// </summary>
        protected override ISQLLayer getLayer()
        {
            return null;
        }

        public override bool isCanBeOperate()
        {
            return false;
        }

        public override float getLengthForShow()
        {
            // Width follows text length but never drops below 1.5: a one-character symbol gets
            // 1.5, and a two-character pair such as 《》 gets 2.
            if (getShowWord().Length >= 2)
                return getShowWord().Length;
            else return 1.5f;
        }
    }

    /// <summary>
    /// 符号提供器
    /// </summary>
    public class SymbolsProvider : IContentProvider<IContentWithClass>
    {
        List<IContentWithClass> Contents = new List<IContentWithClass>();
        /// <summary>
        /// initData completes this once: with true on success, or with the load exception on
        /// failure. Every awaiting caller sees the same outcome.
        /// </summary>
        private readonly TaskCompletionSource<bool> loaded = new TaskCompletionSource<bool>();

        public SymbolsProvider()
        {
            initData();
        }

        /// <summary>
        /// The constructor returns before the groups are loaded; getContentWithClass waits until
        /// loading has finished.
        /// </summary>
        private async void initData()
        {
            try
            {
            var c = ((await new content.SymbolContentFactory().getContentProvider()).getContentsGroupByClass<SymbolStructure>());
            // The final order is the recent group first, then the factory's groups, then the
            // built-in SYMBOLS groups.
            Contents.Add(SymbolsInfo.RECENT);
            Contents.AddRange(c);
            Contents.AddRange(SymbolsInfo.SYMBOLS);
            // Signalled only after all three additions, so a successful await never sees a partly
            // filled list.
            loaded.SetResult(true);
            }
            catch (Exception e) { loaded.SetException(e); }
        }

        public async Task<List<IContentWithClass>> getContentWithClass()
        {
            await loaded.Task;
            // Returns the shared field itself. If loading failed, the await rethrows that
            // exception.
            return Contents;
        }
    }

    /// <summary>
    /// 符号集
    /// </summary>
    public struct SymbolsInfo : IContentWithClass
    {
        /// <summary>
        /// Lookup text for IsSymmetrySymbol; its entries are bracket and quote pairs separated by
        /// spaces.
        /// </summary>
        private static string SYMMETRY_SYMBOL = "() （） [] '' \"\" <> {} 《》 “”  〝〞（） ［］〔〕 【】〈〉 ｛｝ 「」 ≪≫ <> <>『』";

        /// <summary>
        /// Its empty content is never split: getSymbolStructures recognises this group by name and
        /// reads the recent-symbols store instead.
        /// </summary>
        public static SymbolsInfo RECENT = new SymbolsInfo("最近", "");

        public static List<IContentWithClass> SYMBOLS
        {
            get
            {
                // Each access builds a new list of new SymbolsInfo values.
                List<IContentWithClass> results = new List<IContentWithClass>();
                results.Add(new SymbolsInfo("中文",
                       "！ ＇ ， ． ／ ： ； "
                     + "？ ＾ ＿ ｀ ｜ "
                     + "￣ "

                     + "、 。 · ‥ …… ¨ 〃 —— ＼ ∼ "
                     + "´ ～ ˇ ˘ ˝ 〝 〞 〝〞 ˚ ˙ ¸ ˛ "
                     + "¡ ¿ ː ＂ （ ） （） ［ ］ ［］ ｛ ｝ ｛｝ "
                     + "‘ ' “ ” “” 〔 〕 〔〕 〈 〉 〈〉 《 》 《》 「 」 「」 "
                     + "『 』 『』 【 】 【】 ≪ ≫ ≪≫ < > <> ︵ ︶ ︹ ︺ ︻ ︼ ︽ ︾"));
                results.Add(new SymbolsInfo("英文",
                       "! \" \"\" # $ % & ' '' "
                     + "( ) () * + , - . / : ; "
                     + "= < > <> ? @ \\ [ ] [] ^ _ "
                     + "` | { } {} ~"));
                results.Add(new SymbolsInfo("数学",
                       "＋ － ＜ ＝ ＞ ± × ÷ ≠ ≤ ≥ ∞ ∴ "
                     + "∠ ⊥ ⌒ ∂ ∇ ≡ ≒ ≌ ≦ ≧ ∽ √ ∝ "
                     + "∵ ∫ ∬ ∈ ∋ ⊆ ⊇ ⊂ ⊃ ∪ ∩ ∧ ∨ "
                     + "￢ ⇒ ⇔ ∀ ∃ ∮ ∑ ∏"));
                results.Add(new SymbolsInfo("单位",
                       "＄ ％ ￦ Ｆ ′ ″ ° ˚ º ℃ Å ￠ ￡ ￥ ¤ "
                     + "℉ ‰ ‱ ㎕ ㎖ ㎗ ℓ ㎘ ㏄ ㎣ ㎤ ㎥ ㎦ ㎙ "
                     + "㎚ ㎛ ㎜ ㎝ ㎞ ㎟ ㎠ ㎡ ㎢ ㏊ ㎍ ㎎ ㎏ ㏏ "
                     + "㎈ ㎉ ㏈ ㎧ ㎨ ㎰ ㎱ ㎲ ㎳ ㎴ ㎵ ㎶ ㎷ ㎸ ㎹ "
                     + "㎀ ㎁ ㎂ ㎃ ㎄ ㎺ ㎻ ㎼ ㎽ ㎾ ㎿ ㎐ ㎑ ㎒ ㎓ ㎔ Ω "
                     + "㏀ ㏁ ㎊ ㎋ ㎌ ㏖ ㏅ ㎭ ㎮ ㎯ ㏛ ㎩ ㎪ ㎫ ㎬ ㏝ ㏐ "
                     + "㏓ ㏃ ㏉ ㏜ ㏆"));
                results.Add(new SymbolsInfo("序号",
                       "ⓐ ⓑ ⓒ ⓓ ⓔ ⓕ ⓖ ⓗ ⓘ ⓙ ⓚ ⓛ ⓜ ⓝ ⓞ ⓟ ⓠ ⓡ ⓢ ⓣ ⓤ ⓥ ⓦ ⓧ ⓨ ⓩ "

                     + "❶ ❷ ❸ ❹ ❺ ❻ ❼ ❽ ❾ ❿ ⓪ ① ② ③ ④ ⑤ ⑥ ⑦ ⑧ ⑨ ⑩ ⑪ ⑫ ⑬ ⑭ ⑮ ⑯ ⑰ ⑱ ⑲ ⑳ "

                     + "⒜ ⒝ ⒞ ⒟ ⒠ ⒡ ⒢ ⒣ ⒤ ⒥ ⒦ ⒧ ⒨ ⒩ ⒪ ⒫ ⒬ ⒭ ⒮ ⒯ ⒰ ⒱ ⒲ ⒳ ⒴ ⒵ "

                     + "⑴ ⑵ ⑶ ⑷ ⑸ ⑹ ⑺ ⑻ ⑼ ⑽ ⑾ ⑿ ⒀ ⒁ ⒂"));
                results.Add(new SymbolsInfo("罗马",
                       "ⅰ ⅱ ⅲ ⅳ ⅴ ⅵ ⅶ ⅷ ⅸ ⅹ Ⅰ Ⅱ Ⅲ Ⅳ Ⅴ Ⅵ Ⅶ Ⅷ Ⅸ Ⅹ"));
                results.Add(new SymbolsInfo("拼音",
                       "ā á ǎ à ō ó ǒ ò ê ē é ě è ī í ǐ ì ū ú ǔ ù ǖ ǘ ǚ ǜ ü"));
                results.Add(new SymbolsInfo("希文",
                       "α β γ δ ε ζ η θ ι κ λ μ ν ξ ο π ρ σ τ υ φ χ ψ ω "
                     + "Α Β Γ Δ Ε Ζ Η Θ Ι Κ Λ Μ Ν Ξ Ο Π Ρ Σ Τ Υ Φ Χ Ω"));
                results.Add(new SymbolsInfo("俄文",
                       "А Б В Г Д Е Ё Ж З И Й К Л М Н О П Р С Т У Ф Х Ц Ч Ш Щ Ъ Ы Ь Э Ю Я "
                     + "а б в г д е ё ж з и й к л м н о п р с т у ф х ц ч ш щ ъ ы ь э ю я"));
                results.Add(new SymbolsInfo("日文",
                       "ぁ あ ぃ い ぅ う ぇ え ぉ お か が き ぎ く ぐ け げ こ ご さ ざ し じ す ず せ ぜ そ ぞ た だ ち ぢ っ つ づ て で と ど な に ぬ ね の は ば ぱ ひ び ぴ ふ ぶ ぷ へ べ ぺ ほ ぼ ぽ ま み む め も ゃ や ゅ ゆ ょ よ ら り る れ ろ ゎ わ ゐ ゑ を ん "
                     + "ゔ ゕ ゖ ゙ ゚ ゛ ゜ ゝ ゞ ゟ ゠ "
                     + "ァ ア ィ イ ゥ ウ ェ エ ォ オ カ ガ キ ギ ク グ ケ ゲ コ ゴ サ ザ シ ジ ス ズ セ ゼ ソ ゾ タ ダ チ ヂ ッ ツ ヅ テ デ ト ド ナ ニ ヌ ネ ノ ハ バ パ ヒ ビ ピ フ ブ プ ヘ ベ ペ ホ ボ ポ マ ミ ム メ モ ャ ヤ ュ ユ ョ ヨ ラ リ ル レ ロ ヮ ワ ヰ ヱ ヲ ン ヴ ヵ ヶ ヷ ヸ ヹ ヺ ・ ー ヽ ヾ "
                ));
                results.Add(new SymbolsInfo("注音",
                       "ヿ ㄅ ㄆ ㄇ ㄈ ㄉ ㄊ ㄋ ㄌ ㄍ ㄎ ㄏ "
                     + "ㄐ ㄑ ㄒ ㄓ ㄔ ㄕ ㄖ ㄗ ㄘ ㄙ ㄚ ㄛ ㄜ ㄝ ㄞ ㄟ ㄠ ㄡ ㄢ ㄣ ㄤ ㄥ ㄦ ㄧ ㄨ ㄩ"));
                results.Add(new SymbolsInfo("特殊",
                        "＃ ＆ ＊ ＠ § ♂ ♀ ※ ☆ ★ ● ◎ ◇ ◆ □ ■ △ ▲ ▽ ▼ → ← 〓 ◁ ◀ ▷ ▶ ♤ ♠ ♡ ♧ ♣ "
                        + "⊙ ◈ ▣ ◐ ◑ ▒ ▤ ▥ ▨ ▧ ▦ ▩ ☉ ● 〇 ◎ "
                        + "♨ ☜ ☞ ¶ † ‡ ↕ ↗ ↙ ↖ ↘ ↑ ↓ ↔ ↕ ↑ ↓ → ← "
                        + "㉿ ㈜ № ㏇ ™ ㏂ ㏘ ℡ ® ª º ξ ζ ω ℑ □ ∮ 〓 ╳ 々 ∞ ㄨ ╭ ╮ ╰ ╯ ╱ ╲   ▁ ▂ ▃ ▄ ▅ ▆ ▇ █ ▇ ▆ ▅ ▄ ▃ ▂ ▁ "
                        + "﹉ ﹊ ﹍ ﹎ ‖ ︴ ﹏ ﹋ ﹌ 〒 ¤ ★ ☆ ▓ ⊕ Θ ⊙ ¤ ★ ☆ ◣ ◢ ◥ ◤ ⊿ "
                        + "回 □ ┇ ┅ ≈ ~ - $ * & # 々 ∞ 卐 の ℡ ㊣ § ∮ ミ "
                        + "灬 № ω ＊   ㄨ ≮ ≯ ∥ ﹤ ﹥ じ ☆ □ ∮ 〓 ぷ ¤ 々 ㄨ ☆ ≠ ๑ ۩ ۞ ๑ "
                        + "｡ ◕ 8 y 1 2 3 4 5 6 7 8 9 与 0 - = 、 ` "
                        + "☀ ☁ ☂ ☃ ☄ ❉ ❊ ❋ ❄ ❅ ❇ ✱ ✲ ✳ ✾ ✺ ✹ ✸ ✶ ✵ ✷ ❖ ❥ ❦ ❧ ☇ ☈ ☉ ☊ ☋ ☌ ☍ ☑ ☒ ☢ ☸ ☹ ☺ ☻ ☼ ☽ ☾ "
                        + "♠ ♡ ♢ ♣ ♤ ♦ ♧ ♩ ✙ ✈ ✉ ✌ ✁ ✰ ❁ ♥   ➽ 〠 〄 ㍿ ♝ ♞ ➴ ➵ ㊚ ㊛ ㊙ "
                        + "℗ ♯ ♩ ♪ ♫ ♬ ♭ ♮ ☪ ♈ º ₪ ¤ 큐 « » ™ © ® ⁂ ℡ ↂ ☯ ♋ ♛ ♞ ♕ ✈ ✎ ✏ ┇ ┅ "
                        + "✐ ✌ ✍ ✡ ✓ ✔ ✕ ✖ ✗ ✘ ✚ ☎ ☏ ► ◄ ☼ ♦ ◊ ◘ ◙ ✪ ✣ ✤ ✥ ✦ ✧ ✩ ✫ ✬ ✭ ✮ ✯ ✰ "
                        + "♪ ♫ ๑ • ิ . • ั ﻬ ஐ ₪ ¡ Þ ௫ Ω ж ф ю Ю ✙ ✉ ✌ ✁ ❦ ❧ ❤ ❃ ❂ ❁ ❀ ✿ ﾟ ･ ➳ "
                        + "｡ ε ї з ♧ . ● • * . ♋ ✈"));
                results.Add(new SymbolsInfo("制表",
                      "─ │ ┌ ┐ ┘ └ ├ ┬ ┤ ┴ ┼ "
                      + "━ ┃ ┏ ┓ ┛ ┗ ┣ ┳ ┫ ┻ ╋ ┠ ┯ ┨ ┷ ┿ "
                      + "┝ ┰ ┥ ┸ ╂ ┒ ┑ ┚ ┙ ┖ ┕ ┎ ┍ ┞ ┟ "
                      + "┡ ┢ ┦ ┧ ┩ ┪ ┭ ┮ ┱ ┲ ┵ ┶ ┹ ┺ ┽ ┾ "
                      + "╀ ╁ ╃ ╄ ╅ ╆ ╇ ╈ ╉ ╊ "
                      + "╝ ╚ ╔ ╬ ╗ ═ ╓ ╩"));
                return results;
            }
        }

        private string name;
        private string content;

        private SymbolsInfo(string name, string content)
        {
            this.name = name;
            this.content = content;
        }

        public string getName() { return name; }

        /// <summary>
        /// 获得符号字符串
        /// </summary>
        /// <returns>字符串</returns>
        public async Task<List<WordStructure>> getSymbolStructures()
        {
            // Any group whose class name equals RECENT's name takes this branch. Its entries come
            // from the stored lines, each wrapped as a RecentSymbolStructure.
            if (getClassName().Equals(RECENT.getClassName()))
            {
                var provider = await new FenroRa.content.RecentSymbolContentFactory().getContentProvider();
                var lines = provider.getAllLines();
                return lines.Select(q => new RecentSymbolStructure(q)).Select(b => (WordStructure)b).ToList();
            }
            else
            {
                // Each space-separated token becomes one SymbolStructure, in the same order. This
                // includes two-character pairs such as （）.
                var csp = content.Split(' ');
                List<WordStructure> list = new List<WordStructure>(csp.Length);
                for (int i = 0; i < csp.Length; i++)
                {
                    list.Add(new SymbolStructure(csp[i]));
                }
                return list;
            }
        }

        /// <summary>
        /// 判断是否成对符号
        /// </summary>
        /// <returns></returns>
        public static bool IsSymmetrySymbol(string content)
        {
            // Only two-character strings qualify. The rest is a substring test, so () matches
            // because it appears in SYMMETRY_SYMBOL.
            if (content.Length != 2)
                return false;
            return SYMMETRY_SYMBOL.Contains(content);
        }

        public string getClassName() { return name; }

        /// <summary>
        /// Interface entry point that delegates to getSymbolStructures.
        /// </summary>
        public async Task<List<WordStructure>> GetContents()
        {
            return await getSymbolStructures();
        }
    }
}
