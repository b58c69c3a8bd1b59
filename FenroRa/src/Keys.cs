/*
 * Fixed-size history of at most four IKeyInfo keys, with the oldest at index 0. count marks the
 * used prefix; removals and clear only move count, and the copies share the key objects.
 */
using System.Text;

namespace FenroRa
{
    public class Keys 
    {
        public Keys() { }
        private int count = 0;

        private const int MAX = 4;

        private readonly IKeyInfo[] keys = new IKeyInfo[MAX];

        public char[] getAppearanceKeyMean()
        {
            // One character per key: the first letter of its text, or '0' for a key with empty
            // text, such as the layout's blank keys.
            var res = new char[size()];

            for (int i = 0; i < res.Length; i++)
            {
                var tmp = keys[i].getKeyInfo();
                //标准键位信息为整个字符串的第一个字母
                res[i] = tmp.Length > 0 ? tmp[0] : '0';
            }

            return res;
        }

        public void add(IKeyInfo keyButton)
        {
            // There is no capacity check: a fifth add throws IndexOutOfRangeException from the
            // array. addAndGoAhead avoids this by removing the oldest key first.
            keys[count++] = keyButton;

        }

        public IKeyInfo addAndGoAhead(IKeyInfo keyButton)
        {
            IKeyInfo res = null;
            // When the history is full, the oldest key is removed and returned before the add;
            // otherwise the method returns null.
            if (count == keys.Length)
            { //超过长度，移除最老的元素
                res = removeHead();
            }
            add(keyButton);

            return res;
        }

        public IKeyInfo getLast(int index)
        {
            // Counts back from the newest key: with three keys, getLast(0) is keys[2] and
            // getLast(1) is keys[1]. An index past the oldest key returns null.
            int loc = count - 1 - index;
            if (count > 0 && loc >= 0)
            {
                return keys[loc];
            }

            return null;
        }

        public IKeyInfo get(int i)
        {
            return keys[i];
        }


        public void remove()
        {
            count--;
        }

        public void clearAndAdd(IKeyInfo keyButton)
        {
            clear();
            add(keyButton);
        }

        public Keys clear()
        {
            count = 0;

            return this;
        }

        public int size()
        {
            return count;
        }

        /**
         * 去掉第一个元素
         */
        public IKeyInfo removeHead()
        {
            // The remaining keys shift one slot toward the front; the old last slot keeps its
            // reference, outside count.
            count--;
            var res = keys[0];
            for (int i = 0; i < count; i++)
            {
                keys[i] = keys[i + 1];
            }
            return res;
        }

        public Keys getKeysWithOffset(int offset)
        {
            var keys = new Keys();
            for (int i = offset; i < this.count; i++)
            {
                keys.add(this.keys[i]);
            }

            return keys;
        }

        public void insertToHead(IKeyInfo middlePY)
        {
            // Every key shifts one slot back before the new head is written, so this needs a free
            // slot; with four keys it throws.
            count++;
            for (int i = count - 1; i > 0; i--)
            {
                keys[i] = keys[i - 1];
            }
            keys[0] = middlePY;
        }

        /// <summary>
        /// Copies every key except the one at position index; an index out of range copies them
        /// all.
        /// </summary>
        public Keys getKeysRidOf(int index)
        {
            var keys = new Keys();

            for (int i = 0; i < count; i++)
            {
                if (i != index)
                {
                    keys.add(this.keys[i]);
                }
            }

            return keys;
        }



        public override string ToString()
        {
            var builder = new StringBuilder("keys = ");

            for (int i = 0; i < size(); i++)
            {
                builder.Append(keys[i].getKeyInfo()).Append(" ");
            }

            return builder.ToString();
        }
    }
}
