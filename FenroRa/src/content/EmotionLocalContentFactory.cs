/*
 * Supplies a ContentProvider backed by a built-in emoticon list, with each line written as
 * category=>face. The provider groups lines by the text before => in order of first appearance,
 * giving the groups 常用, 未分类 (from the blank lines), 高兴, 萌萌哒, 震惊, 生气, 晕倒, 伤心, 骄傲, 嘚瑟 and 再见.
 * saveContent ignores its input, so edits never persist and every new provider gets this list
 * again.
 */
using FenroRa.content.entity;
using System.Text;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class EmotionLocalContentFactory : ContentFactoryBase
    {
        public async override Task<ContentProvider> getContentProvider()
        {
            var filelocalStore = new EmotionLocalStore();
            ContentProvider provider = new ContentProvider(filelocalStore);
            return provider;
        }
    }

    class EmotionLocalStore : IContentStore
    {
        /// <summary>
        /// The text is rebuilt on every call: each provider calls this once when constructed, and
        /// again whenever getPureContentString runs or a grouped view's generator builds a new
        /// provider.
        /// </summary>
        public string getContent()
        {
            var str = new StringBuilder();
            str.AppendLine("常用=>(ノへ￣、)");
            // Faces can appear in more than one category; this one also appears under 骄傲, and
            // because the prefixes differ, the two whole lines are separate entries.
            str.AppendLine("常用=>(￣_,￣ )");
            str.AppendLine("常用=>ヽ(✿ﾟ▽ﾟ)ノ");
            // The empty line survives the outer Trim and has no =>, so it goes under 未分类; because
            // it follows the first three 常用 lines, 未分类 becomes the second group, and its generator
            // yields no words.
            str.AppendLine("");
            // The 常用 lines resume after the blank line, and GroupBy still gathers them into the
            // one 常用 group.
            str.AppendLine("常用=>(￣ε(#￣)☆╰╮o(￣皿");
            str.AppendLine("常用=>（づ￣3￣）づ╭❤～");
            str.AppendLine("常用=>Σ( ° △ °|||)︴");
            str.AppendLine("常用=>(～￣(OO)￣)ブ");
            str.AppendLine("常用=>凸(艹皿艹 )");
            str.AppendLine("常用=>(* ￣3)(ε￣ *)");
            str.AppendLine("常用=>(*￣rǒ￣)");
            str.AppendLine("常用=>┗|｀O′|┛ 嗷~~");
            str.AppendLine("常用=>φ(≧ω≦*)♪");
            str.AppendLine("常用=>w(ﾟДﾟ)w");
            str.AppendLine("高兴=>o(*≧▽≦)ツ");
            str.AppendLine("高兴=>(o゜▽゜)o☆[BINGO!]");
            str.AppendLine("高兴=>～(￣▽￣～)(～￣▽￣)～");
            str.AppendLine("高兴=><(￣︶￣)>");
            str.AppendLine("高兴=>嗯~ o(*￣▽￣*)o");
            str.AppendLine("高兴=>︿(￣︶￣)︿");
            // Only the two-character sequence => splits a line, so the lone = inside this face
            // leaves it whole.
            str.AppendLine("高兴=>．<{=．．．．（嘎~嘎~");
            str.AppendLine("高兴=>(￣▽￣)～■干杯□～(￣▽");
            str.AppendLine("高兴=>φ(゜▽゜*)♪");
            str.AppendLine("高兴=>╰(￣▽￣)╭");
            str.AppendLine("高兴=><(￣︶￣)↗[GO!]");
            str.AppendLine("高兴=>o(￣▽￣)ｄ");
            str.AppendLine("高兴=>*´∀`)´∀`)*´∀`)*´∀`)");
            // This face also appears under 常用; since the prefixes differ, add's duplicate check
            // treats the two lines as distinct.
            str.AppendLine("萌萌哒=>(～￣(OO)￣)ブ");
            str.AppendLine("萌萌哒=>(っ*´Д`)っ");
            str.AppendLine("萌萌哒=>ヾ(´∀`o)+");
            str.AppendLine("萌萌哒=><(￣3￣)> 表！");
            str.AppendLine("萌萌哒=>＞(￣ε￣ = ￣3￣)<");
            str.AppendLine("萌萌哒=>( *￣▽￣)((≧︶≦*)");
            str.AppendLine("萌萌哒=>...(*￣０￣)ノ");
            str.AppendLine("萌萌哒=>o(￣ε￣*)");
            str.AppendLine("萌萌哒=>（○｀ 3′○）");
            str.AppendLine("萌萌哒=>o(*^＠^*)o");
            str.AppendLine("萌萌哒=>(￣┰￣*)");
            str.AppendLine("萌萌哒=>(～o￣▽￣)～o...");
            str.AppendLine("萌萌哒=>(>▽<)");
            str.AppendLine("震惊=>（*゜ー゜*）");
            str.AppendLine("震惊=>(￣△￣；)");
            str.AppendLine("震惊=>(。_。)");
            str.AppendLine("震惊=>(⊙ˍ⊙)");
            // These two blank lines add two more empty entries to 未分类, because Trim strips only
            // the ends of the whole text.
            str.AppendLine("");
            str.AppendLine("");
            str.AppendLine("震惊=>Σ( ° △ °|||)︴");
            str.AppendLine("震惊=>╰(*°▽°*)╯");
            str.AppendLine("震惊=>⊙▽⊙");
            str.AppendLine("震惊=>_( ﾟДﾟ)ﾉ");
            str.AppendLine("震惊=>(°ー°〃)");
            str.AppendLine("震惊=>￣△￣");
            str.AppendLine("震惊=>~(￣0￣)/");
            str.AppendLine("震惊=>Ｏ(≧口≦)Ｏ");
            str.AppendLine("生气=>(⊙x⊙;)");
            str.AppendLine("生气=>￣へ￣");
            str.AppendLine("生气=>（＃￣～￣＃）");
            str.AppendLine("生气=>(*￣︿￣)");
            str.AppendLine("生气=>(* ￣︿￣)");
            str.AppendLine("生气=>ヽ（≧□≦）ノ");
            str.AppendLine("生气=>凸(艹皿艹 )");
            str.AppendLine("生气=><)。(>");
            str.AppendLine("生气=>___*( ￣皿￣)/#____");
            str.AppendLine("生气=>抽!╮(￣▽￣///)");
            str.AppendLine("生气=><( ￣^￣)(θ(θ☆( >_<");
            str.AppendLine("生气=>→)╥﹏╥)");
            str.AppendLine("生气=>(ﾟДﾟ*)ﾉ");
            str.AppendLine("生气=>o(≧口≦)o");
            str.AppendLine("晕倒=>┌|*´∀｀|┘");
            str.AppendLine("晕倒=>(・-・*)");
            str.AppendLine("晕倒=>━┳━\u3000━┳━");
            str.AppendLine("");
            str.AppendLine("晕倒=>分＞(￣▽￣ = ￣︿￣)<裂");
            str.AppendLine("晕倒=>(☆´益`)c");
            str.AppendLine("晕倒=>...( ＿ ＿)ノ｜壁");
            str.AppendLine("晕倒=>o(′益`)o");
            str.AppendLine("晕倒=>( -'`-; )");
            str.AppendLine("晕倒=>(°ー°〃)");
            str.AppendLine("晕倒=>~%?…,# *'☆&℃$︿★?");
            str.AppendLine("晕倒=>(*￣rǒ￣)");
            str.AppendLine("晕倒=>(-@y@)");
            str.AppendLine("晕倒=>◐▽◑");
            // This is the fifth and last blank entry under 未分类.
            str.AppendLine("");
            str.AppendLine("伤心=>(;´༎ຶД༎ຶ`)");
            str.AppendLine("伤心=>ε(┬┬﹏┬┬)3");
            str.AppendLine("伤心=>〒▽〒");
            str.AppendLine("伤心=>(ノへ￣、)");
            str.AppendLine("伤心=>o(TヘTo)");
            str.AppendLine("伤心=>╥﹏╥...");
            str.AppendLine("伤心=>┭┮﹏┭┮");
            str.AppendLine("伤心=>(。﹏。)");
            str.AppendLine("伤心=>（。－_－。）");
            str.AppendLine("伤心=>( -'`-; )");
            str.AppendLine("伤心=>(ρ_・).。");
            str.AppendLine("伤心=>(；′⌒`)");
            str.AppendLine("伤心=>(ノへ￣、)");
            // Combining characters in these faces pass through splitting and grouping unchanged,
            // since only => is matched.
            str.AppendLine("骄傲=>(๐॔˃̶ᗜ˂̶๐॓)");
            str.AppendLine("骄傲=>ʅ（´◔౪◔）ʃ");
            str.AppendLine("骄傲=>(‾◡◝)");
            str.AppendLine("骄傲=>( ͡° ͜ʖ ͡°)");
            str.AppendLine("骄傲=>（ ￣ー￣）");
            str.AppendLine("骄傲=>┌( ´_ゝ` )┐");
            str.AppendLine("骄傲=>(￣_,￣ )");
            str.AppendLine("骄傲=>(ˉ▽￣～) 切~~");
            str.AppendLine("骄傲=>(´ｰ∀ｰ`)");
            str.AppendLine("骄傲=>(☆-ｖ-)");
            str.AppendLine("骄傲=>(－∀＝)");
            str.AppendLine("骄傲=>( ﹁ ﹁ ) ~→");
            str.AppendLine("骄傲=><(￣ ﹌ ￣)@m");
            str.AppendLine("骄傲=>(o≖◡≖)");
            str.AppendLine("嘚瑟=><(ˉ^ˉ)>");
            str.AppendLine("嘚瑟=>(～￣▽￣)～");
            str.AppendLine("嘚瑟=><(￣ˇ￣)/");
            str.AppendLine("嘚瑟=>＿（￣ー￣（＿");
            str.AppendLine("嘚瑟=>ノ~~マ☆’.・.・:★");
            str.AppendLine("嘚瑟=>( σ'ω')σ");
            str.AppendLine("嘚瑟=>(＠￣ー￣＠)");
            str.AppendLine("嘚瑟=>┗|*｀0′*|┛");
            str.AppendLine("嘚瑟=>o(*^▽^*)┛");
            str.AppendLine("嘚瑟=>(oﾟvﾟ)ノ");
            str.AppendLine("嘚瑟=>✧(≖ ◡ ≖✿)");
            str.AppendLine("嘚瑟=>|(•_•) |");
            str.AppendLine("嘚瑟=>(ﾟｰﾟ)");
            str.AppendLine("嘚瑟=>━━(￣ー￣*|||━━");
            str.AppendLine("再见=>(ToT)/~~~");
            str.AppendLine("再见=>!(*￣(￣\u3000*)");
            str.AppendLine("再见=>(*╯3╰)");
            str.AppendLine("再见=>（づ￣3￣）づ╭❤～");
            str.AppendLine("再见=>o(*￣3￣)o");
            str.AppendLine("再见=>(っ´Ι`)っ");
            str.AppendLine("再见=>(*￣;(￣ *)");
            str.AppendLine("再见=>(-.-)..zzZZ");
            str.AppendLine("再见=>(~O~)");
            str.AppendLine("再见=>(￣o￣)");
            str.AppendLine("再见=>(p.-)");
            str.AppendLine("再见=>(o-ωｑ)).oO");
            str.AppendLine("再见=>(つω｀)～");
            // This final line also ends with a newline, which ContentProvider's Trim removes.
            str.AppendLine("再见=>(*￣3￣)╭");
            return str.ToString();
        }

        /// <summary>
        /// Because input is discarded here, ContentProvider.save and the flush in getAllLines have
        /// no lasting effect for this store.
        /// </summary>
        public void saveContent(string contents)
        {
            
        }
    }
}
