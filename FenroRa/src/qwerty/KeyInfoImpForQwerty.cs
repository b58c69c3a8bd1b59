/*
 * Extends the base key info with an optional array of hint strings, null when the key has no hint.
 */
namespace FenroRa.qwerty
{
    public class KeyInfoImpForQwerty : KeyInfoImp
    {
        public KeyInfoImpForQwerty() { }
        public string[] Hint { get; set; }

        public override string ToString()
        {
            return string.Format("{0},Hint:{1}", base.ToString(), Hint);
        }
    }
}
