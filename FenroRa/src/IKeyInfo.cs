/*
 * Base for key descriptions: a key has a grid position, a key-info string and an integer type
 * code. In a code, type / 0x1000 gives the main group and type % 0x100 gives flag bits, so the
 * 0x1xxx codes fall in 韵母组 (1) and the 0x2xxx codes in 声母组 (2). isThisType compares codes by group
 * and shared flag bits, while isGroupEqual requires the exact same code.
 */
using System.Collections.Generic;
using CounterpartList = System.Collections.Generic.Dictionary<char, char>;
using System;

namespace FenroRa
{
	public abstract class IKeyInfo
	{
		public const int 韵母组 = 1;
		public const int 韵母_主滑动触发为自身 = 0x1001;
		public const int 韵母_主滑动触发为自身_被韵母滑动触发为自身_被声母滑动触发为h = 韵母_主滑动触发为自身 + 1;

		public const int 韵母_主滑动触发为自身_被韵母滑动触发为n = 0x1004;

		public const int 声母组 = 2;

		public const int 声母_主滑动触发为自身 = 0x2001;

		public const int 声母_不主动滑动触发 = 声母_主滑动触发为自身 + 1;

		public const int 声母_不主动滑动触发_被声母滑动触发为h = 0x2004;
		public const int 声母_不主动滑动触发_被韵母滑动触发为n = 0x2008;

		public const int 声母_不主动滑动触发_被韵母滑动触发为g = 0x2010;
		public const int 声韵混合组 = 0x21;
		public const int 声母_主滑动触发为i_被声母滑动触发为h = 0x2101;
		public const int 声母_主滑动触发为u_被声母滑动触发为h = 0x2102;
		public const int 无分组信息 = 0x3000;
	
	    public const char 无键族 = '0';
	
		public const char u键族 = 'u';
	
		public const char a键族 = 'a';
	
		public const char o键族 = 'o';
	
		public const char e键族 = 'e';
	
		public const char i键族 = 'i';

		#region 辅助方法和类型判别
		public int Row { get; set; }

		public int Col { get; set; }

		public abstract int getKeyType();

		public int getMainType()
		{
			return GetMainType(getKeyType());
		}

		public int getMinorType()
		{
			return GetMinorType(getKeyType());
		}

		public bool isThisType(int type)
		{
			return IsThisType(getKeyType(), type);
		}

		public static int GetMainType(int type)
		{
			return type / 0x1000;
		}

		public static int GetMinorType(int type)
		{
			return type % 0x100;
		}

		public bool isGroupEqual(IKeyInfo another)
		{
			return getKeyType() == (another.getKeyType());
		}

		/// <summary>
		/// Codes match when their main groups agree and their flag bits overlap. 0x2101 and 0x2001
		/// both give group 2 and bit 0x01, so they match, while 0x2002 and 0x2004 do not. 无分组信息 has
		/// no flag bits, so it matches nothing.
		/// </summary>
		public static bool IsThisType(int type, int testType)
		{
			if (GetMainType(type) != GetMainType(testType)) return false;
			int minorType, testMinorType;
			testMinorType = GetMinorType(testType);
			minorType = GetMinorType(type);
			return ((minorType & testMinorType) != 0);
		}

		#endregion

		#region 声韵辅助方法

		public bool isKeyValueEqualTo(string v)
		{
			// Matches either the whole key info or its first character, e.g. key info "zh" matches
			// both "zh" and "z". Empty key info matches only "".
			if (getKeyInfo().Equals(v))
				return true;
			if (getKeyInfo().Equals(""))
				return false;
			return getKeyInfo().Substring(0, 1).Equals(v);
		}

		public virtual char getSecondKeyType()
		{
			return 无键族;
		}

		public abstract string getKeyInfo();

		/// <summary>
		/// True only when the key info is empty, since a non-empty first character never equals "".
		/// </summary>
		public bool isBlackKey()
		{
			return isKeyValueEqualTo("");
		}

		public abstract void setSecondeKeyType(char type);

		public string getFirstKeyInfo()
		{
			var info = getKeyInfo();
			if (info.Length > 0)
			{
				return info[0].ToString();
			}
			return "";
		}

		#endregion

	}

}
