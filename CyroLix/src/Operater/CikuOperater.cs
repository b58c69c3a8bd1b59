/*
 * Manages the ci table in the second database: clearing it, logging its row count and
 * bulk-importing lines through a supplied transformer. The import creates the table if needed. On
 * a long-running task it inserts each parsed line inside one transaction, then deletes duplicate
 * (str, sheng, yun) rows, keeping the lowest rowid. Progress is posted on the main thread: 0 to
 * 0.9 while inserting, 1.00001 when done, and -1 when the input cannot be parsed.
 */
using SQLite;
using FenroRa;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CyroLix.Operater
{
    public class CikuOperater : ICikuOperater
    {
        private static readonly string TAG = typeof(CikuOperater).Name;

        public CikuOperater()
        {
        }
        public void clearCi()
        {
            BraraNoConnetion sqlite = BraraNoConnetionFactory.SecondeDateBase;
            sqlite.Execute("delete from ci;");
            displayCount(sqlite);
        }

        /// <summary>
        /// 显示数量
        /// </summary>
        /// <param name="sqlite"></param>
        private static void displayCount(BraraNoConnetion sqlite)
        {
            // The count is only written to the debug log.
            int count = sqlite.FindInt("select count(*) as Value from ci;");
            SHDebug.Instance.write(TAG, "count = " + count.ToString());
        }

        public async Task importToCiku(ITranformable tranform, string[] lines, Action<double> progressAction,int attr = 3)
        {
            BraraNoConnetion sqlite = getConnection();
            // The attr column defaults to 0, but every imported row sets it explicitly from the
            // attr argument, which defaults to 3.
            sqlite.Execute("CREATE TABLE IF NOT EXISTS ci(str text ,sheng varchar(20),yun varchar(20),fre integer,spe varchar(20), attr integer default 0);");

            await Task.Factory.StartNew(() =>
            {
                try
                {
                    int count = 0;
                    int failCount = 0;
                    // A single Ci object is refilled from each parsed line and inserted, rather
                    // than allocating one per row.
                    Ci ci = new Ci();
                    sqlite.BeginTransaction();
                    foreach (String value in lines)
                    {
                        WordStructure temp = tranform.tranform(value);
                        if (temp == null)
                        {
                            // failCount is compared before it is incremented, so the import gives
                            // up on the 102nd failed line only if nothing has been inserted yet.
                            // After any success, failed lines are just skipped.
                            if (failCount++ > 100 && count == 0)
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    progressAction?.Invoke(-1);
                                });
                                return;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        ci.fromWordStructure(temp);
                        // Every imported word gets frequency 100, whatever the source line holds.
                        ci.Frequency = 100;
                        ci.Attr = attr;
                        sqlite.Insert(ci);
                        count++;
                        // Progress is posted about every tenth of the input, and Math.Max keeps
                        // the divisor at least 1 for fewer than 10 lines. For 1000 lines it posts
                        // every 100 inserts with count*0.9/1000, giving 0.09, 0.18 and so on up to
                        // 0.9.
                        if (progressAction != null && (count % Math.Max(1, lines.Length / 10) == 0))
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                progressAction(count * 9.0 / lines.Length / 10.0);
                            });
                        }
                    }

                    // 不可能有重复的
                    sqlite.Execute("delete  from ci where rowid not in (select min(rowid) from ci group by str,sheng ,yun);");
                    // Refreshes SQLite's query planner statistics after the bulk insert and
                    // duplicate removal.
                    sqlite.Execute("analyze;");
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // A value just above 1 marks completion, separate from the 0 to 0.9 insert
                        // range.
                        progressAction?.Invoke(1.00001);
                    });

                    displayCount(sqlite);
                }
                catch (Exception e)
                {
                    sqlite.Rollback();
                    ErrorReporter.Report(e);
                    throw e;
                }
                finally
                {
                    // Runs after normal completion and after the early return, ending the
                    // transaction begun before the loop, then calls reSet(false) on the
                    // connection.
                    sqlite.Commit();
                    sqlite.reSet(false);
                }
            }, TaskCreationOptions.LongRunning);
        }

        private static BraraNoConnetion getConnection()
        {
            return BraraNoConnetionFactory.SecondeDateBase;
        }
    }
}
