/*
 * Key info for the 12-key layout, whose key string is stored center first and followed by two side
 * letters. Its methods read those positions, and ToString turns a three-letter key back into
 * layout text order, so stored "nbd" prints as "bnd".
 */
using System;

namespace FenroRa._12key
{
    public class KeyInfoImpFor12Key : KeyInfoImp
    {
        public KeyInfoImpFor12Key()
        {
        }

        public override String ToString()
        {
            var key = getKeyInfo();
            if (key.Length > 1)
            {
                return key[1] + "" + key[0] + key[2];
            }
            return key;
        }

        public DirectionFor12Key Direction { get; set; }

        public bool hasLeftAndRight()
        {
            var key = getKeyInfo();
            if (key.Length > 1)
            {
                return true;
            }
            return false;
        }

        public String getRightKeyInfo()
        {
            var key = getKeyInfo();
            // Single-letter keys have no sides, so both side getters return an empty string for
            // them.
            if (key.Length > 2)
            {
                return key[2] + "";
            }
            return "";
        }

        public String getLeftKeyInfo()
        {
            var key = getKeyInfo();
            if (key.Length > 1)
            {
                return key[1] + "";
            }
            return "";
        }
    }
}
