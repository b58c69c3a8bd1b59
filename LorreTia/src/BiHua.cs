/*
 * Wraps one stroke unit as an input element, so strokes go through the same IPinyinOrBiHua
 * interface as pinyin; initial and final accessors return UnitStructure.Null and their setters
 * ignore input.
 */
using FenroRa;
using System;

namespace LorreTia
{
    public class BiHua : IPinyinOrBiHua, ICloneable
    {
        private UnitStructure biHua;

        public BiHua(UnitStructure biHua)
        {
            this.biHua = biHua;
        }
        public bool isLiHuaInput { get; set; } = false;

        public override string ToString()
        {
            return biHua.getName();
        }

        public string getOriginString()
        {
            return ToString();
        }

        public UnitStructure getBiHua()
        {
            return biHua;
        }

        public void setBiHua(UnitStructure biHua)
        {
            this.biHua = biHua;
        }

        public UnitStructure getShengMu()
        {
            return UnitStructure.Null;
        }

        public void setShengMu(UnitStructure shengMu)
        {
        }

        public UnitStructure getYunMu()
        {
            return UnitStructure.Null;
        }

        public void setYunMu(UnitStructure yunMu)
        {
        }

        /// <summary>
        /// Reports success without changing any state; deleteOneLetter delegates here, so both
        /// behave the same.
        /// </summary>
        public bool delete()
        {
            return true;
        }

        public bool deleteOneLetter()
        {
            return this.delete();
        }

        public int getShowLenght()
        {
            // Fixed display length of 3, whatever the stroke name.
            return 3;
        }

        public UnitStructure getQueryShengMu()
        {
            return UnitStructure.Null;
        }

        public UnitStructure getQueryYunMu()
        {
            return UnitStructure.Null;
        }

        public object Clone()
        {
            // The copy shares the same UnitStructure reference, and isLiHuaInput is not copied but
            // starts as false.
            return new BiHua(biHua);
        }
    }

}
