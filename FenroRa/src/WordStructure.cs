/*
 * Candidate word entry holding text plus shengmu, yunmu, frequency, a count of leading characters
 * to hide, a special string and an attr code. Shown and input text come from the word with the
 * hidden prefix removed, then passed through ChineseConverter when one exists. Equality and
 * hashing use that text. Input runs ActionOnInput when it is set and otherwise asks the handler to
 * input the word. The default operation list maps move-to-head and delete onto the handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SQLite;
using Newtonsoft.Json;

namespace FenroRa
{
	public class WordStructure : IGetLengthForShow, FenroRa.base_interface.ICanOperatable
	{
		public const int ORIGIN = 0;

		public const int AUTO_CREATE = 1;

		public const int SELF_CREATE = 2;

		public const int IMPORT_WORD = 3;

		public const int SENTENCE = 4;

		public const int CUT_WORD = 5;

		public const int CONTACT = 6;

		public const int SHARE_CI = 7;

		/// <summary>
		/// Indexed by the attr constants 0 to 7, so getAttrString throws for any attr outside that
		/// range.
		/// </summary>
		private static string[] ATTR_STRING
		{
			get { return new string[]{"ORIGIN", "AUTO_CREATE", "SELF_CREATE", "IMPORT_WORD", "SENTENCE", "CUT_WORD",
	    		"CONTACT", "SHARE_CI"};
			}
		}

		[Ignore]
		public string Word
		{
			get { return word; }
			set { word = value; }
		}

		protected string shengmu = "";

		protected string word = "";

		protected string yunmu = "";

		protected int frequency = 0;

		protected int hideNumber = 0;

		protected string special = "";

		protected int attr = ORIGIN;

		/// <summary>
		/// -1 marks the width as not yet computed. Once set, the width is kept even if the word
		/// changes later.
		/// </summary>
		private float LengthForShow = -1;

		[SQLite.Ignore]
		[Newtonsoft.Json.JsonIgnore]
		public object SelfSource
		{
			get;
			set;
		}

		private Action<WordStructure, CrossIMECoreHandler> actionOnInput = null;
		[SQLite.Ignore]
		[Newtonsoft.Json.JsonIgnore]
		public Action<WordStructure, CrossIMECoreHandler> ActionOnInput { get => actionOnInput; set => actionOnInput = value; }

		public WordStructure(WordStructure structure)
		{
			// Copies the data fields and SelfSource but not ActionOnInput, so clone gives a plain
			// WordStructure without the input action.
			setInfo(structure.getWord(), structure.getShengmu(), structure.getYunmu(), structure.getFrequency(), structure.getSpecial(),
				 structure.getHideNumber(), structure.getAttr());
			SelfSource = structure.SelfSource;
		}

		public static void Recycle()
		{

		}

		public WordStructure clone()
		{
			return new WordStructure(this);
		}

		public bool isSentence()
		{
			return attr == SENTENCE;
		}
		public WordStructure() { }

		/// <summary>
		/// Note the parameter order: spe comes before hideNumber. Returns this for chaining.
		/// </summary>
		public WordStructure setInfo(string word, string shengmu, string yunmu, int frequent, string spe, int hideNumber, int attr)
		{
			this.word = word;
			this.shengmu = shengmu;
			this.yunmu = yunmu;
			this.frequency = frequent;
			this.hideNumber = hideNumber;
			this.attr = attr;
			this.special = spe;
			return this;
		}

		public virtual float getLengthForShow()
		{
			if (LengthForShow < 0)
			{
				LengthForShow = (float)StringDisplayer.getDisplayLength(getShowWord());
				if (getShowWord().Length == 1)
				{
					// Single-character text gets 1.2 times its measured width.
					LengthForShow *= 1.2f;
				}
			}

			return LengthForShow;
		}

		public string getWord()
		{
			return word;
		}

		public WordStructure setWord(string word)
		{
			this.word = word;
			return this;
		}

		public void setShengmu(string sheng)
		{
			this.shengmu = sheng;
		}

		public string getShengmu()
		{
			return shengmu;
		}

		public void setYunmu(string yun)
		{
			this.yunmu = yun;
		}

		public string getYunmu()
		{
			return yunmu;
		}

		public int getFrequency()
		{
			return frequency;
		}

		public void setFrequency(int frequency)
		{
			this.frequency = frequency;
		}

		public string getSpecial()
		{
			return special;
		}

		public void setSpecial(string spe)
		{
			this.special = spe;
		}

		public int getHideNumber()
		{
			return hideNumber;
		}

		public WordStructure setHideNumber(int number)
		{
			this.hideNumber = number;
			return this;
		}

		public void setAttr(int attr)
		{
			this.attr = attr;
		}

		public int getAttr()
		{
			return attr;
		}

		private string getAttrString()
		{
			return ATTR_STRING[attr];
		}

		public virtual string getShowWord()
		{
			return getInputWord();
		}

		public virtual string getInputWord()
		{
			var converter = ChineseConverter.getInstance();
			var word = getWordAfterHide();
			if (converter == null)
				return word;
			else
				return converter.convert(word);
		}

		public string getWordAfterHide()
		{
			// E.g. "abcde" with hideNumber 2 gives "cde". A null word, or a hideNumber above the
			// length, gives "".
			if (hideNumber == 0 && word != null)
			{
				return word;
			}
			if (word == null || hideNumber > word.Length)
			{
				return "";
			}
			return word.Substring(hideNumber, word.Length - hideNumber);
		}


		public override int GetHashCode()
		{
			// Both hash and equality follow the converted input text. Changing word or hideNumber
			// while the entry sits in a hash set or as a dictionary key breaks lookups.
			return getInputWord().GetHashCode();
		}

		public override bool Equals(object o)
		{
			if (!(o is WordStructure))
				return false;
			else
			{
				var that = (WordStructure)o;
				return that.getInputWord().Equals(getInputWord()) && that.getAttr() == getAttr();
			}
		}



		public override string ToString()
		{
			return getShowWord();
		}

		/// <summary>
		/// 确认，在<see cref="ActionOnInput"/> 被设置的情况下，执行 <see cref="actionOnInput"/>
		/// </summary>
		/// <param name="operater"></param>
		public void inputBy(CrossIMECoreHandler operater)
		{
			// Without an action, falls back to the handler's inputWord with this entry.
			if (actionOnInput != null)
				actionOnInput(this, operater);
			else
				operater.inputWord(this);
		}

		public virtual void deleteBy(CrossIMECoreHandler operater)
		{
			operater.deleteWord(this);
		}

		public virtual void upToHeadBy(CrossIMECoreHandler operater)
		{
			operater.wordUpToHead(this);
		}

		public WordStructure cut(int size)
		{
			var re = new WordStructure();
			// Keeps the first size characters of word, shengmu and yunmu, so all three must be at
			// least that long. Special, SelfSource and the input action are not copied, and attr
			// becomes CUT_WORD.
			re.setWord(word.Substring(0, size));
			re.shengmu = shengmu.Substring(0, size);
			re.yunmu = yunmu.Substring(0, size);
			re.hideNumber = hideNumber;
			re.frequency = frequency;
			re.attr = CUT_WORD;
			return re;
		}

		public bool isAutoGenerete()
		{
			// True only for entries marked CUT_WORD, such as those made by cut.
			return attr == CUT_WORD;
		}

		public string toOutputFormatString()
		{
			// Returns "" when reversal gives null. Otherwise it returns that result, a space and
			// the shown word.
			var peek = PYInformation.reversal(getShengmu(), getYunmu());
			if (peek == null)
				return "";
			else
				return peek + " " + getShowWord();
		}

		public string toFullInfomationString()
		{
			var sb = new StringBuilder();
			sb.Append("\n[str = '")
				.Append(getWord())
				.Append("'\nsheng ='")
				.Append(getShengmu())
				.Append("'\nyun ='")
				.Append(getYunmu())
				.Append("'\nattr = ")
				.Append(getAttrString())
				.Append("\nspecial ='")
				.Append(getSpecial())
				.Append("']");
			return sb.ToString();
		}

		public virtual bool isCanBeOperate()
		{
			return true;
		}

		public virtual List<FenroRa.info.SuiHanOperation> getOperationList()
		{
			var result = new List<FenroRa.info.SuiHanOperation>();
			// Each operation acts on the object it receives, not on this entry, and then dismisses
			// the handler's message.
			result.Add(new FenroRa.info.SuiHanOperation("前置", obj =>
			{
				(obj as WordStructure).upToHeadBy(CrossIMECoreHandler.Instance);
				CrossIMECoreHandler.Instance.dismissMessage();
			}));
			result.Add(new FenroRa.info.SuiHanOperation("删除", obj =>
			{
				(obj as WordStructure).deleteBy(CrossIMECoreHandler.Instance);
				CrossIMECoreHandler.Instance.dismissMessage();
			}));
			return result;
		}
	}
}
