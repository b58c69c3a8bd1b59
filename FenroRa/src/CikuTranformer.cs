using System.Text.RegularExpressions;

namespace FenroRa
{
    /// <summary>
    /// Reads word-list lines such as "ni'hao 你好" (firstSign between fields, secondSign between
    /// syllables) through Transformer. tranform gives null for a line that is no word.
    /// </summary>
    public class CikuTranformer : ITranformable
    {
        private Transformer transformer = new Transformer();
        private string replaced = "";

        public CikuTranformer(string firstSign, string secondSign)
        {
            transformer.firstSign = Regex.Escape(firstSign);
            transformer.secondSign = Regex.Escape(secondSign);
            setPYInFront(false);
        }

        public void setPYInFront(bool isPYInFront)
        {
            setIndex(isPYInFront ? 1 : 0, isPYInFront ? 0 : 1);
        }

        /// <summary>
        /// Every character of chars is taken out of a line before it is read.
        /// </summary>
        public void shoulbeReplace(string chars)
        {
            replaced = chars;
        }

        public void setIndex(int wordIndex, int pyIndex)
        {
            transformer.wordIndex = wordIndex;
            transformer.pyIndex = pyIndex;
        }

        public WordStructure tranform(string line)
        {
            foreach (char c in replaced)
            {
                line = line.Replace(c.ToString(), "");
            }
            if (transformer.invoke(line.Trim()).isCanNotTransform())
                return null;
            return new WordStructure(transformer);
        }
    }
}
