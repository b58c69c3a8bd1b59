/*
 * English word candidate whose input commits the word and clears the pending input. Its delete and
 * move-to-head do nothing, and its width grows with word length.
 */
using System;

namespace FenroRa
{

	public class EnglishStructrue : WordStructure
	{
		public EnglishStructrue(string content) : base()
		{
            setWord(content);
            ActionOnInput = (w, c) =>
            {
                c.inputWord(w);
                c.clearInputContent();
            };
		}

		public override void deleteBy(CrossIMECoreHandler operater)
		{

		}

		public override void upToHeadBy(CrossIMECoreHandler operater)
		{

		}

		public override float getLengthForShow()
		{
			// Width is 0.55 times the stepped length. E.g. five letters give sqrt(5) + ln(6) ≈
			// 4.03, so about 2.22; an empty word reaches the default branch and gives 0.
			return 0.55f * transfromLength();
		}

		private float transfromLength()
		{
			int length = getWord().Length;
			switch (length)
			{
				case 1:
				case 2:
					return 2f;
				case 3:
					return 2.5f;
				case 4:
					return 3f;
				default:
					return (float)(Math.Sqrt(length) + Math.Log(length + 1));
			}
		}

		public override bool isCanBeOperate()
		{
			return false;
		}

	}

}
