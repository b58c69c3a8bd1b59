/*
 * A 6×2 grid of text entries for editing a symbol board stored as a string under a key.
 * setBoardSetKey loads the stored matrix, or seeds the store with the matrix passed in, fills the
 * entries, and hooks each one's TextChanged. Every edit rebuilds the whole matrix from the grid,
 * and it is saved only when no cell is blank. Each successful save also bumps a change counter.
 */
using FenroRa;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    public partial class SymbolBoradFor12KeySetView : ContentView
    {
        private static readonly string TAG= typeof(SymbolBoradFor12KeySetView).FullName;
        private const int ROW = 6;
        private const int COLUM = 2;


        /// <summary>
        /// Set by setBoardSetKey, and saveChange writes under it, so that call must come before any
        /// edit.
        /// </summary>
        private string Key;

        public SymbolBoradFor12KeySetView()
        {
            InitializeComponent();
            try
            {
                // Creates one entry per cell. saveChange later treats every grid child as an Entry
                // placed by these row and column values.
                for (int i = 0; i < ROW; i++)
                {
                    for (int j = 0; j < COLUM; j++)
                    {
                        Entry button = new Entry();
                        Grid.SetRow(button, i);
                        Grid.SetColumn(button, j);
                        grid.Children.Add(button);
                    }
                }

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Rebuilds the full matrix from all grid children rather than from the one edited entry.
        /// </summary>
        private void saveChange(Entry entry1)
        {
            try
            {
                string[][] matrix = new string[ROW][];
                for (int i = 0; i < matrix.Length; i++)
                {
                    matrix[i] = new string[COLUM];
                }
                foreach (View view in grid.Children)
                {
                    int row = Grid.GetRow(view);
                    int column = Grid.GetColumn(view);
                    matrix[row][column] = (view as Entry).Text == null ? "" : (view as Entry).Text;
                    // A blank or whitespace-only cell abandons the save entirely. For example, if
                    // row 2 column 1 holds "  ", nothing is written.
                    if(matrix[row][column].Trim().Equals(""))
                    {
                        return;
                    }
                }
                IAppSet appSet = DependencyService.Get<IAppSet>();
                string str=FenroRa.LittleBoardSet.MatrixToString(matrix);
                appSet.save(Key, str);
                // Counts saves, which happen once per accepted keystroke.
                appSet.plusOne("BJ_CHANGE_COUNT");
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        public void setBoardSetKey(string key,string[][] matrix)
        {
            try
            {
                AppSet appSet = FenroRa.AppSet.Instance;                
                this.Key = key;
                String str = appSet.getStr(key);                
                string[][] matrix1;

                // With nothing stored, the supplied matrix is written straight away, so later
                // loads read it back.
                if (str == null || str.Equals(""))
                {
                    matrix1 = matrix;
                    string matrixStr = FenroRa.LittleBoardSet.MatrixToString(matrix);
                    appSet.save(key, matrixStr);
                }
                else
                {
                    matrix1 = FenroRa.LittleBoardSet.StringToMatrix(str);
                }
                foreach (View view in grid.Children)
                {
                    int row = Grid.GetRow(view);
                    int column = Grid.GetColumn(view);
                    // Guards against a stored matrix smaller than 6×2. For example, with 5 stored
                    // rows the row-5 entries stay empty and get no handler. Their blank text then
                    // makes every later save stop early.
                    if (matrix1.Length > row && matrix1[row].Length > column)
                    {
                        Entry entry = view as Entry;
                        entry.Text = matrix1[row][column];
                        // The handler is attached after the text is filled in, so loading does not
                        // trigger a save.
                        entry.TextChanged += new EventHandler<TextChangedEventArgs>((object sender, TextChangedEventArgs e) =>
                        {
                            Entry target = sender as Entry;
                            // Text containing a space is not saved.
                            if(target.Text.Contains(" "))
                            {
                                return;
                            }
                            //把改动后的文字保存
                            saveChange(target);
                        });
                    }
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }
}
