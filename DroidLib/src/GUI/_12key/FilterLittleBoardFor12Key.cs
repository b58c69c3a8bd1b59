/*
 * Filter little board for the 12-key layout, with rows taken from
 * FilterLittleBoardSet.getFiltersInRight.
 */
using Android.Content;
using FenroRa.info;

namespace DroidLib.GUI._12key
{
    public class FilterLittleBoardFor12Key : FilterLittleBoard
    {
        public FilterLittleBoardFor12Key(Context context) : base(context)
        {
        }

        protected override string[][] getBoardInfo()
        {
            return FilterLittleBoardSet.getFiltersInRight();
        }


    }
}
