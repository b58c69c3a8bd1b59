/*
 * Holds one pinyin syllable as a sheng-mu unit and a yun-mu unit, created through Obtain or Clone.
 * Before a lookup, getQueryYunMu adjusts the yun-mu to one that PYInformation accepts after the
 * current sheng-mu. delete and deleteOneLetter shrink the syllable in place and return true when
 * the caller should drop it instead. Equality and hashing use only the two units.
 */
using System;

namespace FenroRa
{
    /// <summary>
    /// 拼音结构，可存储并计算同/模糊音、生/熟词及拼音匹配结果。使用工厂模式产生实例。
    /// </summary>
    public class Pinyin : IPinyinOrBiHua, ICloneable
    {
        private UnitStructure shengMu, yunMu;
        /// <summary>
        /// When this is true and IS_DELETE_BY_INPUT is set, delete removes the whole syllable.
        /// Equals ignores this flag, while Clone copies it.
        /// </summary>
        public Boolean isLiHuaInput { get; set; }

        public static IPinyinOrBiHua Obtain(UnitStructure shengMu, UnitStructure yunMu)
        {
            Pinyin p = new Pinyin();
            p.setShengMu(shengMu);
            p.setYunMu(yunMu);
            p.isLiHuaInput = false;
            return p;
        }

        public override string ToString()
        {
            return shengMu.getName() + getYunMu().getName();
        }
        public String getOriginString()
        {
            return shengMu.getName() + yunMu.getName();
        }


        /// <summary>
        /// A Pinyin carries no stroke unit: getBiHua answers Null, and setBiHua ignores its
        /// argument.
        /// </summary>
        public UnitStructure getBiHua()
        {
            return UnitStructure.Null;
        }

        public void setBiHua(UnitStructure biHua)
        {
        }

        public UnitStructure getShengMu()
        {
            return shengMu;
        }

        public void setShengMu(UnitStructure shengMu)
        {
            this.shengMu = shengMu;
        }

        public void setYunMu(UnitStructure yunMu)
        {
            this.yunMu = yunMu;
        }

        public UnitStructure getYunMu()
        {
            return yunMu;
        }

        public UnitStructure getQueryShengMu() { return getShengMu(); }

        /// <summary>
        /// 通过当前状态获得应用于查询时的规范的韵母。
        /// 现在这个方法仍过于局限，无法实现在分离状态（声母为null或韵母为空）实现查询，所以应用于查询语言的查询地方应当进行分离状态的特殊处理。
        /// </summary>
        /// <returns></returns>
        public UnitStructure getQueryYunMu()
        {
            // Apart from the v-to-u case, a non-empty yun-mu that PYInformation rejects after this
            // sheng-mu is replaced by the match that findSimilarYunMuSuitToSheng finds from its
            // structure. An empty or accepted yun-mu passes through unchanged.
            UnitStructure tempUnit = getYunMu();
            //v不匹配shengMu而u匹配时换成u
            if (tempUnit.Equals(PYInformation.v) && !PYInformation.isYunSuitShengWithoutCompatible(shengMu, PYInformation.v) && PYInformation.isYunSuitShengWithoutCompatible(shengMu, PYInformation.u)) return PYInformation.u;
            else if (!tempUnit.Equals(PYInformation.empty) && !PYInformation.isYunSuitShengWithoutCompatible(shengMu, tempUnit)) return PYInformation.findSimilarYunMuSuitToSheng(shengMu, tempUnit.structure);
            return tempUnit;
        }

        public Boolean delete()
        {
            // True means the caller removes the whole syllable. The settings are checked in this
            // order, so the whole-input rule wins over letter mode. By default a full syllable
            // loses its yun-mu and returns false; the next call finds the yun-mu empty and returns
            // true.
            if (AppSet.Instance.getBoolean("IS_DELETE_BY_INPUT") && isLiHuaInput) return true;
            if (AppSet.Instance.getBoolean("IS_DELETE_BY_LETTER"))
                return deleteOneLetter();
            if (getYunMu().Equals(PYInformation.empty)) return true;
            if (getShengMu().Equals(PYInformation.empty)) return true;
            setYunMu(PYInformation.empty);
            return false;
        }

        /// <summary>
        /// 因为在H版以及更早的拼音分离中采用的是组合形式，所以不能直接连续删除，这个方法完成这个功能。
        /// </summary>
        /// <returns></returns>
        public Boolean deleteOneLetter()
        {
            String yun;
            // With no yun-mu, a one-letter sheng-mu is deleted whole; a longer one is cut to the
            // sheng-mu found for its first character.
            if (getYunMu().Equals(PYInformation.empty))
            {
                String sheng = getShengMu().getName();
                if (sheng.Length == 1) return true;
                setShengMu(PYInformation.findRightShengMu(sheng[0]));
                return false;
            }
            else
            {
                yun = getYunMu().getName();
                if (yun.Length > 1)
                {
                    // Tries the yun-mu spelled by all but the last letter, and keeps it only if it
                    // differs and suits the sheng-mu. Otherwise the yun-mu is cleared, and true is
                    // returned only when no sheng-mu remains.
                    UnitStructure u = PYInformation.findMaybeYunMu(yun.Substring(0, yun.Length - 1).ToCharArray());
                    if (!u.Equals(getYunMu()) && PYInformation.isYunSuitSheng(getShengMu(), u))
                    {
                        setYunMu(u);
                        return false;
                    }
                    setYunMu(PYInformation.empty);
                    return getShengMu().Equals(PYInformation.empty);
                }
                else
                {

                    setYunMu(PYInformation.empty);
                    return getShengMu().Equals(PYInformation.empty);
                }
            }
        }

        public override Boolean Equals(object o)
        {
            if (!(o is Pinyin)) return false;
            Pinyin p = (Pinyin)o;
            return shengMu.Equals(p.shengMu)
                    && yunMu.Equals(p.yunMu);
        }

        public override int GetHashCode()
        {
            // Null units add 0; other units combine as 31*h1 + h2, using the same two fields that
            // Equals compares.
            int result = !shengMu.Equals(UnitStructure.Null) ? shengMu.GetHashCode() : 0;
            result = 31 * result + (!yunMu.Equals(UnitStructure.Null) ? yunMu.GetHashCode() : 0);
            return result;
        }

        /// <summary>
        /// 应当被用于拼音界面显示长度的方法。
        /// 至少占据3个字母长度使得显示不会窘迫。
        /// </summary>
        /// <returns></returns>
        public int getShowLenght()
        {
            // For example, a one-letter syllable a shows with width 3, while a six-letter one
            // keeps width 6.
            int length = ToString().Length;
            if (length <= 3) return 3;
            else return length;
        }

        public object Clone()
        {
            Pinyin p = new Pinyin();
            p.setShengMu(shengMu);
            p.setYunMu(yunMu);
            p.isLiHuaInput = isLiHuaInput;
            return p;
        }
    }
}
