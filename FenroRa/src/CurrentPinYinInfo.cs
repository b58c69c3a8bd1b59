/*
 * Holds the pinyin segments being composed plus an index, and renders them two ways. PureString
 * joins the segments directly, while ToString separates them with apostrophes. For example,
 * segments printing as ni and hao give "nihao" and "ni'hao".
 */
using FenroRa;
using System;
using System.Collections.Generic;
using System.Text;

namespace FenroRa
{
    public struct CurrentPinYinInfo
    {
        private List<IPinyinOrBiHua> pinyins;
        private int index;
        public List<IPinyinOrBiHua> Pinyins { get => pinyins; set => pinyins = value; }
        public int Index { get => index; set => index = value; }

        public string PureString
        {
            get
            {
                var builder = new StringBuilder();
                foreach (var p in pinyins)
                {
                    builder.Append(p.ToString());
                }
                return builder.ToString();
            }
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            foreach (var p in pinyins)
            {
                if (builder.Length > 0)
                {
                    builder.Append("'");
                }
                builder.Append(p.ToString());
            }
            return builder.ToString();
        }

        /// <summary>
        /// Holds no list and Index -1. Because the type is a struct, each reader gets its own copy
        /// of this field.
        /// </summary>
        public static CurrentPinYinInfo Null = new CurrentPinYinInfo
        {
            Pinyins = null,
            Index = -1
        };
    }
}
