/*
 * Represents a named emoji group whose list is rebuilt on every getEmojis call by invoking
 * EmojisGenerateFunc and wrapping each string in an EmojiStructure.
 */
using FenroRa;
using System;
using System.Collections.Generic;

namespace Emojione
{
    public struct EmojiClass
    {
        public string Name { get; set; }

        public Func<string[]> EmojisGenerateFunc { get; set;  }


        public List<WordStructure> getEmojis()
        {
            return getEmojiList();
        }

        private List<WordStructure> getEmojiList()
        {
            // This throws if the delegate was never set, as in a default struct.
            var emojis = EmojisGenerateFunc();

            var emojiList = new List<WordStructure>();

            foreach (var s in emojis)
            {
                emojiList.Add(new EmojiStructure().setWord(s));
            }
            return emojiList;
        }


    }

}
