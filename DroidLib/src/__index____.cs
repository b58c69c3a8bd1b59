/*
 * A scrolling table of candidate words. CandidateTableBoard gives the word list to a
 * CandidateApater and reuses the current adapter when it is one. The adapter splits the list into
 * rows with LayoutInfo.StatisticInfo. Each row is a non-single CandidateBoard showing its slice of
 * the full list, one SubLineCount-th of the table's height tall.
 */
using Android.Content;
using Android.Widget;
using FenroRa;
using FenroRa.theme.item;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DroidLib
{
    public class CandidateTableBoard : SHTableView
    {
        /// <summary>
        /// Number of rows visible at once; GetView divides the table height by it. Example: a
        /// height of 500 with 5 gives rows 100 px tall.
        /// </summary>
        public int SubLineCount { get;set; } = 5;
        public CandidateTableBoard(Context context) : base(context)
        {
        }

        public void setWords<T>(List<T> words) where T : WordStructure
        {
            CandidateApater apater = null;
            if (Adapter != null)
            {
                apater = Adapter as CandidateApater;
            }

            if (apater == null)
            {
                apater = new CandidateApater();
                Adapter = apater;
            }

            apater.setWords(words);
        }
    }

    class CandidateApater : BaseAdapter
    {
        public override int Count
        {
            get 
            {
                // One item per row info; zero before setWords is called.
                return infos?.Count ?? 0;
            }
        }
        public CandidateApater()
        {
        }
        List<WordStructure> words;
        List<LayoutInfo> infos;
        public void setWords<T>(List<T> words) where T : WordStructure
        {
            // Copied into a new list typed as WordStructure, since each row's LayoutInfo indexes
            // into this list.
            this.words = words.Select(b => (WordStructure)b).ToList();
            infos = LayoutInfo.StatisticInfo(words);
            NotifyDataSetChanged();
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // No item object is exposed; GetView works from the position alone.
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            CandidateBoard board;
            if (convertView != null)
            {
                // A recycled view is cast back to CandidateBoard, since this adapter only creates
                // CandidateBoard rows.
                board = (CandidateBoard)convertView;
            }
            else
            {
                board = new CandidateBoard(parent.Context, false);
            }
            var table = parent as CandidateTableBoard;
            // A width of -1 is MATCH_PARENT. The cast assumes the parent is a CandidateTableBoard.
            board.LayoutParameters = new AbsListView.LayoutParams(-1, parent.Height / table.SubLineCount);
            board.setWord(words, infos[position]);
            return board;
        }
    }
}
