/*
 * Edits a 2×3 string matrix stored under a settings key through a grid of Entry fields. The
 * constructor builds six entries and disables the cell at row 1, column 1. setBoardSetKey must be
 * called next: it loads the matrix, or seeds and saves a default. It then fills the entries, shows
 * centerStr in the center cell and attaches change handlers. On each edit saveChange rebuilds the
 * matrix from all entries and saves it only when no cell is blank, then bumps "BJ_CHANGE_COUNT".
 * Exceptions are passed to ErrorReporter instead of escaping.
 */
using FenroRa.base_interface;
using FenroRa;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    public partial class LittleBoardSetView : ContentView
    {
        /// <summary>
        /// These sizes drive both the grid built here and the array rebuilt in saveChange.
        /// </summary>
        private const int ROW = 2;
        private const int COLUM = 3;
        private string Key;
        public LittleBoardSetView()
        {
            InitializeComponent();

            try
            {
                for (int r = 0; r < ROW; r++)
                {
                    for (int c = 0; c < COLUM; c++)
                    {
                        Entry entry = new Entry();
                        Grid.SetRow(entry, r);
                        Grid.SetColumn(entry, c);
                        // Cell (1,1) is the default center used by the short setBoardSetKey
                        // overload, so users cannot edit it.
                        if (r == 1 && c == 1)
                        {
                            entry.IsEnabled = false;
                        }
                        grid.Children.Add(entry);
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private void saveChange(Entry entry)
        {
            try
            {
                string[][] strings = new string[ROW][];
                for (int i = 0; i < strings.Length; i++)
                {
                    strings[i] = new string[COLUM];
                }
                foreach (var child in grid.Children)
                {
                    int row = Grid.GetRow(child);
                    int colum = Grid.GetColumn(child);
                    // Null text is turned into "" so the Trim check below can run.
                    strings[row][colum] = (child as Entry).Text ?? "";
                    // One empty or whitespace-only cell aborts the whole save, so a partly filled
                    // grid is never stored.
                    if (strings[row][colum].Trim().Equals(""))
                    {
                        return;
                    }
                }

                IAppSet appSet = DependencyService.Get<IAppSet>();
                
                string str = LittleBoardSet.MatrixToString(strings);
                // Key is always assigned here, because the handlers that call this method are
                // attached only in setBoardSetKey.
                appSet.save(Key, str);
                appSet.plusOne("BJ_CHANGE_COUNT");
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public void setBoardSetKey(string centerStr, string key, string[][] matrix)
        {
            // Uses center (1,1), matching the entry disabled in the constructor.
            setBoardSetKey(centerStr, 1, 1, key, matrix);
        }

        public void setBoardSetKey(string centerStr,int centerRow,int centerColum,string key, string[][] matrix)
        {
            try
            {
                IAppSet appSet = DependencyService.Get<IAppSet>();

                Key = key;
                string str = appSet.getStr(key);
                string[][] res = null;
                // With nothing stored, the default matrix is shown and saved right away, so the
                // next load reads it back from settings.
                if (str == null || str.Equals(""))
                {
                    res = matrix;
                    string s = LittleBoardSet.MatrixToString(matrix);
                    appSet.save(key, s);
                }
                else
                {
                    res = LittleBoardSet.StringToMatrix(str);
                }

                foreach (View view in grid.Children)
                {
                    int row = Grid.GetRow(view);
                    int colum = Grid.GetColumn(view);
                    // Cells outside the loaded matrix keep empty text and get no handler; a 1×3
                    // matrix fills only row 0.
                    if (res.Length > row && res[row].Length > colum)
                    {
                        Entry entry = (view as Entry);
                        if (row == centerRow && colum == centerColum)
                        {
                            // The center shows centerStr instead of the stored value, and
                            // saveChange reads this entry too, so the next save writes centerStr
                            // into the matrix.
                            entry.Text = centerStr;
                        }
                        else
                        {
                            entry.Text = res[row][colum];
                        }
                        // The handler is attached after the text is set, so filling the entries
                        // here does not trigger saves.
                        entry.TextChanged += (sender, e) =>
                        {
                            Entry changedEntry = sender as Entry;
                            // Text containing any space is never saved; the last space-free state
                            // stays stored.
                            if (changedEntry.Text.Contains(" "))
                            {
                                return;
                            }
                            saveChange(changedEntry);
                        };
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }
}
