// Stand-in for the Java side of OpenCC's Android library (com.renvavik.opencc.android.lib.ChineseConverter):
// converts between simplified and traditional Chinese character by character, with a table of the
// common characters whose forms differ.
using System.Collections.Generic;
using System.Text;

namespace Java.Interop
{
	static class OpenCCConverter
	{
		// Pairs of a simplified character and its traditional form.
		const string Pairs =
			"万萬与與专專业業东東两兩严嚴个個为為举舉么麼义義乐樂习習书書争爭亚亞产產亲親仅僅从從们們价價众眾会會传傳体體儿兒党黨关關兴興内內写寫军軍农農决決况況准準几幾击擊"
			+ "划劃则則刚剛别別办辦务務动動势勢区區医醫华華单單却卻历歷参參双雙发發变變台臺号號吗嗎听聽员員响響团團围圍国國图圖场場声聲处處备備复復够夠头頭妈媽学學实實对對导導"
			+ "将將尔爾尽盡属屬师師带帶干幹并並广廣应應开開张張强強当當总總态態愿願战戰护護报報据據敌敵数數断斷无無时時显顯术術机機杀殺权權条條来來极極构構标標样樣欢歡欧歐气氣"
			+ "汉漢没沒济濟满滿热熱点點爱愛状狀现現电電盘盤着著确確离離种種称稱类類紧緊红紅约約级級纪紀线線组組细細织織终終经經结結给給络絡绝絕统統续續维維绿綠网網罗羅职職联聯"
			+ "脑腦脸臉节節苏蘇范範营營虽雖装裝见見观觀规規视視觉覺计計认認让讓议議记記讲講许許论論设設证證识識诉訴话話该該语語说說请請调調谈談谢謝责責质質费費资資车車转轉轻輕"
			+ "较較输輸边邊达達过過运運还還这這进進远遠连連迟遲选選采採钱錢银銀错錯键鍵长長门門问問间間队隊际際陈陳难難随隨须須领領题題项項风風飞飛饭飯马馬验驗黄黃后後乡鄉云雲"
			+ "亿億仪儀伤傷优優伟偉卫衛厂廠厅廳压壓县縣叶葉园園圣聖坚堅块塊坏壞夺奪奋奮妇婦宝寶宽寬层層岁歲岛島币幣帮幫库庫异異归歸录錄忆憶怀懷恶惡惊驚戏戲执執扩擴扫掃担擔拥擁"
			+ "择擇晓曉杂雜树樹检檢毕畢汇匯灭滅灵靈灯燈环環画畫礼禮积積笔筆药藥补補购購贝貝贵貴买買卖賣读讀鱼魚鸟鳥龙龍页頁顺順顾顧预預颜顏馆館鸡雞齐齊汤湯梦夢钟鐘闻聞阳陽阴陰"
			+ "访訪试試词詞译譯简簡丝絲软軟届屆脚腳邮郵饮飲馒饅鲜鮮静靜独獨猫貓";

		static readonly Dictionary<char, char> toTraditional = new Dictionary<char, char> ();
		static readonly Dictionary<char, char> toSimplified = new Dictionary<char, char> ();

		static OpenCCConverter ()
		{
			for (int i = 0; i + 1 < Pairs.Length; i += 2) {
				toTraditional [Pairs [i]] = Pairs [i + 1];
				toSimplified [Pairs [i + 1]] = Pairs [i];
			}
		}

		// The conversion type names the direction: S2T, S2TW, S2HK and S2TWP write traditional
		// forms; T2S, TW2S, HK2S and TW2SP simplified ones; T2TW and T2HK keep the text.
		internal static string Convert (string text, string conversionType)
		{
			if (text == null || conversionType == null)
				return text;
			Dictionary<char, char> table = conversionType.StartsWith ("S2") ? toTraditional
				: conversionType.EndsWith ("2S") || conversionType.EndsWith ("2SP") ? toSimplified : null;
			if (table == null)
				return text;
			var result = new StringBuilder (text.Length);
			foreach (var c in text)
				result.Append (table.TryGetValue (c, out var converted) ? converted : c);
			return result.ToString ();
		}
	}
}
