/*
 * Plain settable implementation of IBaseWordInfomation; SLMGraph uses it for the (S) and (T)
 * sentinel vertices, setting only Str.
 */
using FenroRa;

namespace LorviVan
{
    class TempPhrase : IBaseWordInfomation
    {
        public string Str
        {
            get;
            set;
        }
        public string Sheng
        {
            get;
            set;
        }
        public string Yun
        {
            get;
            set;
        }
        public int Frequency
        {
            get;
            set;
        }
        public string Special
        {
            get;
            set;
        }
    }
}
