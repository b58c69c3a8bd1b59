/*
 * Parses one dictionary line into word, shengmu, yunmu and special. firstSign, secondSign and the
 * indexes must be set before invoke. The line is split on firstSign; the word is taken at
 * wordIndex and the pinyin at pyIndex. The pinyin is split on secondSign into one syllable per
 * character, then converted by PYTransformer. Any failure sets canNotTransform and returns early,
 * so callers must check isCanNotTransform after each invoke, since fields set by an earlier line
 * may remain.
 */
using System;
using System.Text.RegularExpressions;



namespace FenroRa {
    internal class Transformer : WordStructure
    {
        public int pyIndex;

        public string firstSign;

        public string secondSign;

        public int wordIndex = 1;

        private bool canNotTransform;

        private PYTransformer pyTranformer = new PYTransformer();

        public Transformer()
        {

        }

        public bool isCanNotTransform()
        {
            return canNotTransform;
        }


        public Transformer invoke(string line)
        {

            // firstSign is used as a regular expression pattern, so a metacharacter such as | must
            // be escaped.
            var resultArray = Regex.Split(line, firstSign);


            var length = resultArray.Length;
            // Needs at least two fields with both indexes in range; pyIndex defaults to 0 and
            // wordIndex to 1.
            if (length < 2 || length <= wordIndex || length <= pyIndex)
            {
                canNotTransform = true;
                return this;
            }



            setWord(resultArray[wordIndex]);



            var py = resultArray[pyIndex];

            var pyArray = split(py, secondSign);

            // Requires exactly one syllable per character and a length of 2 to 20. Example: a
            // 3-character word with pinyin "a b c" and secondSign " " passes.
            if (getWord().Length != pyArray.Length || getWord().Length > 20 || getWord().Length < 2)
            {
                canNotTransform = true;
                return this;
            }

            var pyPaired = pyTranformer.tranformToPYs(pyArray);


            if (pyPaired == null)
            {
                canNotTransform = true;
                return this;
            }


            setShengmu(pyPaired[0]);
            setYunmu(pyPaired[1]);

            // special is set to shengmu plus yunmu only when the shengmu text contains "0";
            // otherwise it is empty.
            if (pyPaired[0].Contains("0"))
            {
                setSpecial(pyPaired[0] + pyPaired[1]);
            }
            else
            {
                setSpecial("");
            }


            canNotTransform = false;


            return this;
        }





        /**
         * 拆分词条
         */
        private String[] split(String PY, String sign)
        {
            // A leading separator is dropped so the split doesn't yield an empty first syllable.
            // Only the first char of sign is compared here.
            if (PY.Length > 0 && PY[0] == sign[0])
            {
                PY = PY.Substring(1);
            }

            return Regex.Split(PY, sign);
        }

    }
}
