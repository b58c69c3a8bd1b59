/*
 * Holds the BiHua, ShengMu and YunMu parts of one input unit, each a UnitStructure, with separate
 * query getters, deletion, a display length, and ICloneable so a copy can be taken.
 */
using System;

namespace FenroRa
{
    public interface IPinyinOrBiHua : ICloneable
    {
        void setBiHua(UnitStructure biHua);

        void setShengMu(UnitStructure shengMu);

        void setYunMu(UnitStructure yunMu);

        UnitStructure getBiHua();

        UnitStructure getShengMu();

        UnitStructure getYunMu();

        UnitStructure getQueryShengMu();

        UnitStructure getQueryYunMu();

        bool delete();

        bool isLiHuaInput { get; set; }

        int getShowLenght();

        string getOriginString();

        bool deleteOneLetter();
    }
}
