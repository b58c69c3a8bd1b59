/*
 * Feeds qwerty keys to the shared pinyin handler: a key is pushed only onto an empty key stack,
 * otherwise only the preposition path is checked.
 */
using FenroRa;

namespace LorreTia.qwerty
{
    public class HandlerForQwerty : PinYinOrBiHuaHandler
    {
        public HandlerForQwerty() : base()
        { 
        }

        public override void addShengMuKey(IKeyInfo shButton)
        {
            // Input stops once more than 18 syllable vectors exist, so at 19 any key is ignored.
            if (pinYinOrBiHuaVectors.size() > 18)
            {
                return;
            }
            if (getKeys().size() == 0)
            {
                addKey(shButton);
            }
            else
            {
                checkPrepositionPathInput();
            }
        }

        public override void addYunMuKey(IKeyInfo yunButton)
        {
            if (pinYinOrBiHuaVectors.size() > 18)
            {
                return;
            }
            if (getKeys().size() == 0)
            {
                addKey(yunButton);
            }
            else
            {
                checkPrepositionPathInput();
            }
        }
    }
}
