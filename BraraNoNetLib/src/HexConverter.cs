using System;

namespace BraraNoNetLib
{
    public class HexConverter
    {
        public static string byteToHexStr(byte[] bytes)
        {
            return Convert.ToHexString(bytes);
        }

        /// <summary>
        /// Throws on null, as on any text that is not hex.
        /// </summary>
        public static byte[] strToToHexByte(string hexString)
        {
            return Convert.FromHexString(hexString.Replace(" ", ""));
        }
    }
}
