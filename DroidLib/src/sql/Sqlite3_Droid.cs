/*
 * Provides the Android SQLite connection behind SuiHanConnetion. GetDatabase opens the connection
 * lazily under a lock and, the first time per instance, creates the tables and indexes. Each query
 * or command raises isOperating while it runs, transactions set isInTransaction, and reSet only
 * raises isWaitToReset. excuteReset runs at the end of every operation and closes the connection
 * once a reset is pending and nothing is running, so the next call reopens it. Errors go to
 * ErrorReporter and become empty or default results.
 */
using Android.Content;
using Android.Database.Sqlite;
using Android.Runtime;
using Android.OS;
using FenroRa;
using FenroRa.sql;
using Android.Database;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DroidLib.sql
{
    public class Sqlite3_Droid : SuiHanConnetion
    {
        private Android.Database.Sqlite.SQLiteDatabase dataBase;
        private SqliteHelper helper;
        /// <summary>
        /// Set once the schema script has run on this instance; it stays true after resets and
        /// Dispose, so reopened connections skip the script.
        /// </summary>
        private bool isInit = false;
        public Sqlite3_Droid(IDataBasePath path) : base(path)
        {
        }

        private object lockObject = new object();
        /// <summary>
        /// Count of operations in progress; Insert nests Execute, so one caller can raise it to 2.
        /// </summary>
        private long isOperating = 0;
        /// <summary>
        /// 1 between BeginTransaction and Commit or Rollback; a flag, not a nesting count.
        /// </summary>
        private long isInTransaction = 0;
        /// <summary>
        /// 1 while a reset has been requested but not yet carried out.
        /// </summary>
        private long isWaitToReset = 0;
        private SQLiteDatabase GetDatabase()
        {
            // Double-checked: the unlocked test skips the lock on the common path, and the second
            // test stops two threads that both saw a closed connection from opening it twice.
            if (dataBase == null || !dataBase.IsOpen)
                lock (lockObject)
                    if (dataBase == null || !dataBase.IsOpen)
                    {
                        if (helper == null)
                            helper = new SqliteHelper(
                                MainContext.ServiceContext,
                                basePath.getPathAndCreateIfNoExist());
                        dataBase = helper.WritableDatabase;
                        dataBase.DisableWriteAheadLogging();
                        if (!isInit)
                        {
                            isInit = true;
                            // The schema runs in one transaction. If any statement fails, the
                            // error is reported and EndTransaction without
                            // SetTransactionSuccessful rolls all of them back. Because isInit is
                            // already true, the script is not retried on this instance.
                            dataBase.BeginTransaction();
                            try
                            {
                                dataBase.ExecSQL("CREATE TABLE IF NOT EXISTS zi(str text ,sheng varchar(1),yun varchar(1),fre integer,spe varchar(2));");
                                dataBase.ExecSQL("CREATE TABLE IF NOT EXISTS ci(str text ,sheng varchar(20),yun varchar(20),fre integer,spe varchar(20), attr integer default 0);");
                                dataBase.ExecSQL("CREATE TABLE IF NOT EXISTS singlesymbol(id integer ,string text,fre integer);");
                                dataBase.ExecSQL("CREATE TABLE IF NOT EXISTS emotion(id integer ,string text,fre integer);");
                                dataBase.ExecSQL("CREATE TABLE IF NOT EXISTS fastcontent(id integer ,string text,fre integer);");
                                dataBase.ExecSQL("CREATE TABLE IF NOT EXISTS commoncontent(id integer ,string text,fre integer);");
                                dataBase.ExecSQL("CREATE TABLE IF NOT EXISTS recentsymbol(id integer ,string text,fre integer);");

                                dataBase.ExecSQL("CREATE INDEX IF NOT EXISTS indc on ci(sheng,yun,spe,fre);");
                                dataBase.ExecSQL("CREATE INDEX IF NOT EXISTS indc_s on ci(spe,fre);");
                                dataBase.ExecSQL("CREATE INDEX IF NOT EXISTS indc_y on ci(yun,sheng,spe,fre)");
                                dataBase.ExecSQL("CREATE INDEX IF NOT EXISTS indc_str on ci(str,fre)");
                                dataBase.SetTransactionSuccessful();
                            }
                            catch (System.Exception e)
                            {
                                ErrorReporter.Report(e);
                            }finally {
                                dataBase.EndTransaction();
                            }
                        }
                    }
            return dataBase;
        }

        public override void BeginTransaction()
        {
            // The flag is raised before the connection is opened, so a reset requested meanwhile
            // waits instead of closing the connection under the new transaction. If beginning
            // fails, the flag stays set until Commit or Rollback clears it.
            System.Threading.Interlocked.Exchange(ref isInTransaction, 1);
            try
            {
                GetDatabase().BeginTransaction();
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override void Rollback()
        {
            try
            {
                var dataBase = this.GetDatabase();
                // Acts only when the connection is in a transaction; ending without
                // SetTransactionSuccessful discards the transaction's changes.
                if (dataBase.InTransaction())
                {
                    dataBase.EndTransaction();
                }
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
            finally
            {
                // Cleared even when ending failed, then a pending reset gets its chance to run.
                System.Threading.Interlocked.Exchange(ref isInTransaction, 0);
                excuteReset();
            }
        }

        public override void Commit()
        {
            try
            {
                var dataBase = this.GetDatabase();
                // Marking success before ending commits the changes; without an open transaction
                // nothing is done on the database.
                if (dataBase.InTransaction())
                {
                    dataBase.SetTransactionSuccessful();
                    dataBase.EndTransaction();
                }
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
            finally
            {
                Interlocked.Exchange(ref isInTransaction, 0);
                excuteReset();
            }
        }

        public override void Execute(string v)
        {
            Interlocked.Increment(ref isOperating);
            try
            {
                this.GetDatabase().ExecSQL(v);
                return;
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
                return;
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
                excuteReset();
            }
        }

        public override int FindInt(string query)
        {
            Interlocked.Increment(ref isOperating);
            try
            {

                using (var cursor = GetDatabase().RawQuery(query, null))
                {
                    // Returns the first column of the first row; no row, or an error, gives 0,
                    // which callers cannot tell apart from a stored 0.
                    if (cursor.MoveToNext())
                        return cursor.GetInt(0);
                }
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
                excuteReset();
            }
            return 0;
        }

        /// <summary>
        /// Marked async but awaits nothing, so it runs synchronously and returns an already
        /// completed task.
        /// </summary>
        public override async Task<T> FindWithQuery<T>(string query)
        {
            Interlocked.Increment(ref isOperating);

            try
            {

                using (var cursor = GetDatabase().RawQuery(query, null))
                {
                    Sqlite3Reader reader = new Sqlite3Reader(cursor);
                    if (reader.moveToNext())
                    {
                        // The row is read into a new T through ICanReadSqlite3DataSource; with no
                        // row, or on error, the result is default(T).
                        var ele = new T();
                        (ele as ICanReadSqlite3DataSource).read(reader);
                        return ele;
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }finally {
                Interlocked.Decrement(ref isOperating);
                excuteReset();
            }
            return default;
        }

        public override void Insert(object temp)
        {
            Interlocked.Increment(ref isOperating);
            try
            {
                // Objects that do not implement ICanInsertIntoSqlite3, or that return null SQL,
                // are skipped without an error.
                var sql = (temp as ICanInsertIntoSqlite3)?.getInsertSql();
                if (sql == null)
                    return;
                // Execute raises isOperating to 2 and back to 1, so its own reset check does
                // nothing; the reset can only run in this method's finally, once the count is 0.
                Execute(sql);
                return;
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
                return;
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
                excuteReset();
            }
        }

        public override List<T> Query<T>(string query)
        {
            Interlocked.Increment(ref isOperating);
            try
            {
                var dataBase = GetDatabase();
                var list = new List<T>();
                using (var cursor = dataBase.RawQuery(query, null))
                {
                    Sqlite3Reader reader = new Sqlite3Reader(cursor);
                    while (reader.moveToNext())
                    {
                        var ele = new T();
                        (ele as ICanReadSqlite3DataSource).read(reader);
                        list.Add(ele);
                    }
                }
                // On an exception the partly filled list is dropped and an empty list returned, so
                // a result never mixes rows with a failure.
                return list;
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
                excuteReset();
            }
            return new List<T>();
        }

        /// <summary>
        /// Closes and clears the connection and helper without touching the counters; a later call
        /// reopens both through GetDatabase.
        /// </summary>
        public override void Dispose()
        {
            dataBase?.Close();
            dataBase?.Dispose();
            helper?.Dispose();

            dataBase = null;
            helper = null;
        }

        /// <summary>
        /// Only records the request; the close happens in excuteReset, either now or when the last
        /// running operation or transaction ends. Example: a reSet during a Query sees isOperating
        /// = 1 and returns, then Query's finally drops the count to 0 and the connection is closed.
        /// </summary>
        public override void reSet(bool isForce = false)
        {
            System.Threading.Interlocked.Exchange(ref isWaitToReset, 1);
            excuteReset();
        }

        private void excuteReset()
        {
            try
            {
                // The three conditions are read once without the lock to return cheaply, then
                // again under it, since another thread may have started an operation or finished
                // the reset in between.
                if (System.Threading.Interlocked.Read(ref isWaitToReset) != 1)
                    return;
                if (System.Threading.Interlocked.Read(ref isOperating) != 0)
                    return;
                if (System.Threading.Interlocked.Read(ref isInTransaction) != 0)
                    return;
                var temp = dataBase;
                if (temp == null)
                    return;
                lock (lockObject)
                {
                    if (System.Threading.Interlocked.Read(ref isWaitToReset) != 1)
                        return;
                    if (System.Threading.Interlocked.Read(ref isOperating) != 0)
                        return;
                    if (System.Threading.Interlocked.Read(ref isInTransaction) != 0)
                        return;
                    // The field is cleared and the old connection closed under the lock, so the
                    // next GetDatabase waits and the helper opens a new connection instead of
                    // handing out the one being closed.
                    dataBase = null;
                    System.Threading.Interlocked.Exchange(ref isWaitToReset, 0);
                    // A transaction still open on the old connection is marked successful, so its
                    // changes are committed rather than lost when the connection closes.
                    if (temp.InTransaction())
                    {
                        temp.SetTransactionSuccessful();
                        temp.EndTransaction();
                    }
                    temp?.Close();
                    temp?.Dispose();
                }
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }


    /// <summary>
    /// Exposes a cursor's current row by column position in the select list; it does not close the
    /// cursor, which the callers' using blocks dispose.
    /// </summary>
    public class Sqlite3Reader : ISqlite3DataSource
    {
        private ICursor cursor;

        public Sqlite3Reader(ICursor cursor)
        {
            this.cursor = cursor;
        }

        public double getDouble(int index)
        {
            return cursor.GetDouble(index);
        }

        public int getInt(int index)
        {
            return cursor.GetInt(index);
        }

        public long getLong(int index)
        {
            return cursor.GetLong(index);
        }

        public string getString(int index)
        {
            return cursor.GetString(index);
        }

        public bool moveToNext()
        {
            return cursor.MoveToNext();
        }
    }
    /// <summary>
    /// 创建数据库的聚集类;
    /// </summary>
    public class SqliteHelper : SQLiteOpenHelper
    {
        /// <summary>
        /// The name is the database path and null selects the default cursor factory. OnCreate and
        /// OnUpgrade are empty, so the tables are created by Sqlite3_Droid.GetDatabase and a
        /// version change runs no migration.
        /// </summary>
        public SqliteHelper(Context context, string name) : base(context, name, null, 100)
        {

        }

        public override void OnCreate(SQLiteDatabase db)
        {
        }
        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
        }
        public override void OnConfigure(SQLiteDatabase dataBase)
        {
            base.OnConfigure(dataBase);
        }
    }
}
