/*
 * Carries a phrase's text and related values as plain settable properties implementing
 * IBaseWordInfomation.
 */
using FenroRa;

namespace LorreTia
{
    public class TempPhrase : IBaseWordInfomation
    {
        public string Str { get; set; }

        public string Sheng { get; set; }

        public string Yun { get; set; }

        public int Frequency { get; set; }

        public string Special { get; set; }
    }
}
