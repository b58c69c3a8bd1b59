/*
 * Plain data holder implementing IKeyInfo: its overridden getters and setter read and write the
 * three auto-properties directly, and ToString prints all three values.
 */
namespace FenroRa
{
    public class KeyInfoImp : IKeyInfo
    {
        public char secondeKeyType { get; set; }

        public int keyType { get; set; }

        public string keyInfo { get; set; }

        public override string getKeyInfo()
        {
            return keyInfo;
        }

        public override int getKeyType()
        {
            return keyType;
        }

        public override char getSecondKeyType()
        {
            return secondeKeyType;
        }

        /// <summary>
        /// KeyFactory.attachInfomation calls this to stamp the vowel-group character.
        /// </summary>
        public override void setSecondeKeyType(char type)
        {
            secondeKeyType = type;
        }

        public override string ToString()
        {
            return $"keyType:{keyType},secondeKeyType:{secondeKeyType},keyInfo:{keyInfo}";
        }
    }
}
