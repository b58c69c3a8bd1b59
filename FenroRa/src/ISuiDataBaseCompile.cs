/*
 * Wraps one SQLite database file behind an abstract connection type. The concrete class opens one
 * shared connection on demand and hands writes, transaction steps, resets and disposal to a
 * BrivoRix.LinearScheduler, while reads run directly on the calling thread. On first access the
 * schema is built on a separate short-lived connection, and a version row in database_info drives
 * OnUpdateVersion migrations. Three Interlocked counters (operations in progress, open
 * transaction, reset requested) decide when a reset may drop the shared connection, so the next
 * access reopens it. A static factory holds the registered connections plus an optional English
 * one, and sends transactions, disposal and resets to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace FenroRa
{
    /// <summary>
    /// Concrete connection: subclasses add tables through InitTable and migrations through
    /// getVersion and OnUpdateVersion.
    /// </summary>
    public class BraraNoConnectionImplementBase : BraraNoConnetion
    {
        /// <summary>
        /// Key of the database_info row whose Content holds the schema version as text.
        /// </summary>
        const string VERSION = "Version";
        /// <summary>
        /// Static, so it applies to every instance: when false, reSet and excuteReset return at
        /// once unless isForce is true.
        /// </summary>
        public static bool isReSetable = true;

        /// <summary>
        /// Set to true before the schema work runs, so if InitTable or the version check throws,
        /// the error is reported once and the step is not tried again.
        /// </summary>
        bool isInit = false;
        /// <summary>
        /// The shared connection that DataBase returns; null until the first access, and null again
        /// after a reset or Dispose.
        /// </summary>
        SQLite.SQLiteConnection dataBase;

        /// <summary>
        /// Raised for the length of each Insert, Execute, FindWithQuery, FindInt and Query call;
        /// excuteReset refuses to close the connection while it is non-zero.
        /// </summary>
        long isOperating = 0;
        /// <summary>
        /// 1 from BeginTransaction until Commit or Rollback; written with Interlocked so
        /// excuteReset can read it from another thread.
        /// </summary>
        long isInTransaction = 0;
        /// <summary>
        /// Set to 1 by the queued reSet action and cleared only when excuteReset actually drops the
        /// connection.
        /// </summary>
        long isWaitToReset = 0;

        /// <summary>
        /// Receives every queued action of this instance: inserts, executes, transaction begin,
        /// commit and rollback, resets and disposal.
        /// </summary>
        BrivoRix.LinearScheduler scheduler = new BrivoRix.LinearScheduler();

        class TempInt
        {
            public long Value { get; set; }
        }
        

        /// <summary>
        /// Guards schema creation and the opening, reuse and clearing of dataBase.
        /// </summary>
        Object lockObject = new object();    

        public BraraNoConnectionImplementBase(IDataBasePath path) : base(path)
        {

        }
        /// <summary>
        /// 注意，不能执行潜在耗时操作～～
        /// </summary>
        /// <param name="conn"></param>
        protected virtual void InitTable(SQLite.SQLiteConnection conn)
        { 
        
        }

        /// <summary>
        /// Uses double-checked locking: the outer test skips the lock once the schema step has run,
        /// and the inner test stops two threads that both saw false from running it twice. Table
        /// creation, InitTable and the version check share one transaction on their own connection,
        /// which is disposed before DataBase opens the shared one.
        /// </summary>
        private void checkIfInitTable()
        {
            if (!isInit)
            {
                try
                {
                    lock (lockObject)
                    {
                        if (!isInit)
                        {
                            isInit = true;
                            using (var conn = new SQLite.SQLiteConnection(basePath.getPathAndCreateIfNoExist(), SQLite.SQLiteOpenFlags.ReadWrite | SQLite.SQLiteOpenFlags.Create))
                            {
                                // Groups table creation and any migration so they commit together;
                                // if one throws, Commit is skipped and the catch below reports the
                                // error.
                                conn.BeginTransaction();
                                InitTable(conn);
                                checkDatabaeInfo(conn);
                                conn.Commit();
                            }
                        }
                    }
                }
                catch(Exception er)
                {
                    ErrorReporter.Report(er);
                }
            }
        }

        /// <summary>
        /// Makes sure the DatabaseInfo table exists before the version row is read from it.
        /// </summary>
        private void checkDatabaeInfo(SQLite.SQLiteConnection conn)
        {
            conn.CreateTable<sql.structure.DatabaseInfo>();
            SQLite.TableQuery<sql.structure.DatabaseInfo> table = conn.Table<sql.structure.DatabaseInfo>();

            checkDatabaseVersion(conn, table);
        }

        /// <summary>
        /// Schema version this class expects; a subclass raises it to trigger OnUpdateVersion. The
        /// base returns 0, which never exceeds a stored version of 0 or more.
        /// </summary>
        public virtual int getVersion()
        {
            return 0;
        }

        /// <summary>
        /// Reads the Content of the first row keyed VERSION, and inserts a row with "0" when there
        /// is none. If the text parses as an int lower than getVersion(), the migration runs with
        /// the old number and the row is then rewritten. Example: stored "2" and getVersion() 4
        /// call OnUpdateVersion(conn, 2), after which the content becomes "4". Text that does not
        /// parse causes no migration.
        /// </summary>
        private void checkDatabaseVersion(SQLite.SQLiteConnection conn,SQLite.TableQuery<sql.structure.DatabaseInfo> table)
        {
            IEnumerable<String> values = from s in table.Where(s => s.Key.Equals(VERSION))
                                         select s.Content;

            string versionValue = "0";
            if (values.Count() == 0)
            {
                conn.Insert(new sql.structure.DatabaseInfo()
                {
                    Key = VERSION,
                    Content = "0",
                });
            }
            else
            {
                versionValue = values.ElementAt(0);
            }
            int version = 0;
            if (int.TryParse(versionValue, out version))
            {
                if (getVersion() > version)
                {
                    OnUpdateVersion(conn, version);
                    // Updates every row whose stringkey equals VERSION, inside the same
                    // transaction that checkIfInitTable begins.
                    conn.Execute(string.Format("update database_info set content = '{0}' where stringkey ='{1}'", getVersion(), VERSION));
                }
            }
        }

        /// <summary>
        /// Migration hook, called inside the init transaction with the stored version. The version
        /// row is written only after it returns, so a migration that throws leaves the stored
        /// version unchanged.
        /// </summary>
        public virtual void OnUpdateVersion(SQLite.SQLiteConnection conn, int oldVersion)
        {

        }

        /// <summary>
        /// Commits any transaction still open on the shared connection at once, on the calling
        /// thread. It then sets isInTransaction before queuing the new begin, so a reset that
        /// checks the flag in the meantime is refused.
        /// </summary>
        public override void BeginTransaction()
        {
            var dataBase = getWritableSQLiteConnection();

            if (dataBase.IsInTransaction)
            {
                dataBase.Commit();
            }
            try
            {
                Interlocked.Exchange(ref isInTransaction, 1);
                scheduler.add(() => {
                    dataBase.BeginTransaction();
                });
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
            }
        }

        /// <summary>
        /// The queued action reads the dataBase field when it runs, so it rolls back whatever
        /// connection is current then, or does nothing if the field is null. The flag is cleared in
        /// finally even if queuing throws.
        /// </summary>
        public override void Rollback()
        {
            try
            {
                scheduler.add(()=>
                {
                    dataBase?.Rollback();
                });
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
            }
            finally
            {
                Interlocked.Exchange(ref isInTransaction, 0);
            }
        }

        /// <summary>
        /// Works like Rollback: the queued commit targets the connection current when it runs, and
        /// isInTransaction is cleared in finally.
        /// </summary>
        public override void Commit()
        {
            try
            {
                scheduler.add(() => { 
                    dataBase?.Commit(); 
                });
                
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
            }
            finally
            {
                Interlocked.Exchange(ref isInTransaction, 0);
            }
        }

        /// <summary>
        /// Goes through DataBase, which runs the schema step and opens the connection if needed.
        /// </summary>
        private SQLite.SQLiteConnection getWritableSQLiteConnection()
        {
            return DataBase;
        }

        

        /// <summary>
        /// Runs the one-time schema step, then returns the shared connection, creating it under
        /// lockObject when it is null. It opens with FullMutex, so SQLite serialises use from the
        /// scheduler and the reader threads, and with false for storing DateTime as ticks. If
        /// anything throws, the error is reported and whatever dataBase holds, possibly null, is
        /// returned.
        /// </summary>
        private SQLite.SQLiteConnection DataBase
        {
            get
            {
                try { 
                    checkIfInitTable();
                    if (dataBase != null)
                    {
                        lock (lockObject)
                        {
                            if (dataBase != null)
                            {
                                return dataBase;
                            }
                        }
                    }
                    // Reached when dataBase was null. The re-check under the lock lets only one
                    // thread open the file.
                    lock(lockObject)
                    {
                        if (dataBase != null)
                        {
                            return dataBase;
                        }
                        string udlPath = basePath.getPathAndCreateIfNoExist();
                        SQLite.SQLiteOpenFlags flags = SQLite.SQLiteOpenFlags.ReadWrite | SQLite.SQLiteOpenFlags.Create | SQLite.SQLiteOpenFlags.FullMutex;
                        dataBase = new SQLite.SQLiteConnection(udlPath, flags, false);
                        // Android's SQLite reads a double-quoted word that names no column as a
                        // string, as the queries here expect; the bundled SQLite has that off.
                        SQLitePCL.raw.sqlite3_db_config(dataBase.Handle, SQLitePCL.raw.SQLITE_DBCONFIG_DQS_DML, 1, out int _);
                        // Must come after dataBase is assigned, because executePragmaOptimize
                        // works on the field.
                        executePragmaOptimize();
                        return dataBase;
                    }

                }
                catch (Exception er)
                {
                    ErrorReporter.Report(er);
                }
                return dataBase;
            }
        }

        /// <summary>
        /// When EnablePragmaOptimize is set, switches SQLite to exclusive locking mode, which keeps
        /// the file lock until this connection closes, and keeps temporary storage in memory. A
        /// failure is reported and the connection stays in use.
        /// </summary>
        private void executePragmaOptimize()
        { 
            try{
                if (EnablePragmaOptimize)
                {
                    SHDebug.Instance.write("ExecuteScalar PRAGMA");
                    dataBase.ExecuteScalar<string>("PRAGMA locking_mode=EXCLUSIVE");
                    dataBase.ExecuteScalar<string>("PRAGMA temp_store = MEMORY");
                }
            }catch(Exception er)
            {
                ErrorReporter.Report(er);
            }
            SHDebug.Instance.write("ExecuteScalar over. ");
        }

        /// <summary>
        /// Returns at once unless resets are allowed or forced. Otherwise it queues an action that
        /// marks the reset as pending and calls excuteReset with isForce true, so isReSetable is
        /// not checked again once the action is queued.
        /// </summary>
        public override void reSet(bool isForce = false)
        {
            if(!isReSetable && !isForce)
            {
                return;
            }
            scheduler.add(()=> {
                
                Interlocked.Exchange(ref isWaitToReset, 1);
                excuteReset(true);
            });
        }

        /// <summary>
        /// Closes the shared connection only when a reset is pending and no operation or
        /// transaction is flagged; otherwise it returns and isWaitToReset stays 1. The flags are
        /// tested before the lock and again under lockObject. dataBase is set to null inside the
        /// lock so the next DataBase access opens a fresh connection, and the old one is committed,
        /// closed and disposed outside the lock.
        /// </summary>
        private void excuteReset(bool isForce = false)
        {
            if (!isReSetable && !isForce)
            {
                return;
            }
            try
            {
                if (Interlocked.Read(ref isWaitToReset) != 1)
                {
                    return;
                }
                if (Interlocked.Read(ref isOperating) != 0 || Interlocked.Read(ref isInTransaction) != 0)
                {
                    return;
                }
                // Local copy that keeps the old connection so it can be closed after the field is
                // cleared.
                var db = dataBase;
                if(db == null)
                {
                    return;
                }
                lock (lockObject)
                {
                    if (Interlocked.Read(ref isWaitToReset) != 1
                        || Interlocked.Read(ref isOperating) != 0 
                        || Interlocked.Read(ref isInTransaction) != 0
                        )
                    {
                        return;
                    }
                    dataBase = null;
                    Interlocked.Exchange(ref isWaitToReset, 0);
                }
                // Commits any open transaction on the old connection before closing it, so that
                // work is kept.
                if (db.IsInTransaction)
                {
                    db.Commit();
                }
                db?.Close();
                db?.Dispose();
            }
            catch(Exception er)
            {
                ErrorReporter.Report(er);
            } 
        }

        /// <summary>
        /// Opens the connection on the calling thread if needed, then queues the insert.
        /// isOperating is lowered as soon as scheduler.add returns. Errors are reported and thrown
        /// again to the caller, unlike in the read methods.
        /// </summary>
        public override void Insert(object temp)
        {
            try
            {
                Interlocked.Increment(ref isOperating);
                
                var dataBase = getWritableSQLiteConnection();
                if (dataBase != null)
                {
                    scheduler.add(() => {

                        // Looks the connection up again when the action runs, so after a reset
                        // between queuing and running it opens a new connection.
                        getWritableSQLiteConnection()?.Insert(temp);
                    });
                }
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
                throw er;
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
            }
        }

        /// <summary>
        /// Follows the same pattern as Insert; args are bound as SQL parameters when the queued
        /// Execute runs on the connection current at that time.
        /// </summary>
        public override void Execute(string v, params object[] args)
        {
            try
            {
                Interlocked.Increment(ref isOperating);
                var dataBase = getWritableSQLiteConnection();
                if (dataBase != null)
                {
                    scheduler.add(() => { 

                        getWritableSQLiteConnection()?.Execute(v, args);
                    });
                }
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
                throw er;
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
            }
        }

        /// <summary>
        /// Runs on the calling thread and is finished before the Task is returned. It yields the
        /// first row mapped to T, or default(T) when there is none or an error was reported.
        /// </summary>
        public async override System.Threading.Tasks.Task<T> FindWithQuery<T>(string query)
        {
            try
            {
                Interlocked.Increment(ref isOperating);
                var t = DataBase.FindWithQuery<T>(query);
                return t != null ? t : default(T);

            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
            }
            return default(T);
        }

        /// <summary>
        /// Returns the first column of the first row as an int. Errors are reported and give 0, so
        /// a 0 result cannot be told apart from a failure.
        /// </summary>
        public override int FindInt(string query)
        {
            try
            {
                Interlocked.Increment(ref isOperating);
                int value = DataBase.ExecuteScalar<int>(query);
                return value;
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
                
            }
            return 0;
        }

        /// <summary>
        /// Reads directly on the shared connection, not through the scheduler. It returns an empty
        /// list when the connection is null or the query fails, and logs the query text on failure.
        /// </summary>
        public override List<T> Query<T>(string query)
        {
            try
            {
                Interlocked.Increment(ref isOperating);
                var dataBase = DataBase;
                if (dataBase != null)
                {
                    var result = dataBase.Query<T>(query);
                    return result;

                }
                return new List<T>();
            }
            catch (Exception er)
            {
                SHDebug.Instance.write("BraraNoConnectionImplementBase report an error : " + query);
                ErrorReporter.Report(er);
            }
            finally
            {
                Interlocked.Decrement(ref isOperating);
              
            }
            return new List<T>();
        }

        /// <summary>
        /// Queues the teardown: commits any open transaction, disposes the connection and clears
        /// the field, so a later DataBase access opens a new connection.
        /// </summary>
        public override void Dispose()
        {
            scheduler.add(() => {
                if (dataBase != null && dataBase.IsInTransaction)
                {
                    dataBase.Commit();
                }
                dataBase?.Dispose();
                dataBase = null;
            });
        }

    }

    /// <summary>
    /// Base contract for one database: holds the path source and a read/write mode, and leaves
    /// transactions, writes and queries to subclasses. Dispose and reSet do nothing here.
    /// </summary>
    public abstract class BraraNoConnetion : IDisposable
    {
        /// <summary>
        /// Static and volatile, so a change made on any thread is seen by the next connection that
        /// opens.
        /// </summary>
        public static volatile bool EnablePragmaOptimize = true;

        
        public const int READ_WRITE = 0;
        public const int READ_ONLY = 1;

        /// <summary>
        /// Set through setConfig; READ_WRITE and READ_ONLY are the named values, but any int is
        /// stored.
        /// </summary>
        protected int readAndWriteModle = READ_WRITE;

        /// <summary>
        /// Asked for the file path each time a connection is opened.
        /// </summary>
        protected IDataBasePath basePath;

        public BraraNoConnetion(IDataBasePath path)
        {
            basePath = path;
        }

        public virtual void Dispose()
        {
            
        }

        public virtual void reSet(bool isForce = false)
        { 
            
        }

        public virtual void setConfig(int config)
        {
            readAndWriteModle = config;
        }

        public abstract void BeginTransaction();
        public abstract void Rollback();
        public abstract void Commit();
        
        public abstract void Insert(object temp);

        public abstract void Execute(string v, params object[] args);

        public abstract System.Threading.Tasks.Task<T> FindWithQuery<T>(string query) where T : new();

        public abstract List<T> Query<T>(string query) where T : new();

        public abstract int FindInt(string query);
    }

    /// <summary>
    /// A list of connections reached through one static instance: Init replaces that instance, and
    /// MainDataBase and SecondeDateBase read indexes 0 and 1 of it.
    /// </summary>
    public class BraraNoConnetionFactory : List<BraraNoConnetion>,IDisposable
    {
        private static BraraNoConnetionFactory factorys = null;

        /// <summary>
        /// Replaces the static instance on each call, so afterwards the list holds only the
        /// connection given to this call.
        /// </summary>
        public static void Init(BraraNoConnetion conn)
        {
            factorys = new BraraNoConnetionFactory();
            factorys.Add(conn);
        }

        public static BraraNoConnetion MainDataBase
        {
            get
            {
                return factorys[0];
            }
        }

        /// <summary>
        /// Index 1 exists only if a second connection has been added to Factorys after Init;
        /// otherwise the List indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public static BraraNoConnetion SecondeDateBase
        {
            get
            {
                return factorys[1];
            }
        }

        /// <summary>
        /// Kept outside the list, so Execute never reaches it and the other methods call it
        /// separately.
        /// </summary>
        public static BraraNoConnetion EnglishDataBase { get; set; }

        /// <summary>
        /// Calls action for each connection in the list, skipping an entry that is the same object
        /// as the one just handled: [A, A, B] runs A then B, but [A, B, A] runs all three. Any
        /// exception ends the loop and is swallowed without being reported.
        /// </summary>
        public static void Execute(Action<BraraNoConnetion> action)
        {
            try
            {
                BraraNoConnetion temp = null;
                foreach (var dataBase in factorys)
                {
                    if(dataBase != temp)
                    {
                        action(dataBase);
                        temp = dataBase;
                    }
                }
            }
            catch (Exception er)
            {

            }
        }


        public static BraraNoConnetionFactory Factorys
        {
            get
            {
                return factorys;
            }
        }

        /// <summary>
        /// Main and second must both exist; the English one is optional. If MainDataBase throws,
        /// none of the later ones begin.
        /// </summary>
        public static void BeginTransaction()
        {
            MainDataBase.BeginTransaction();
            SecondeDateBase.BeginTransaction();
            EnglishDataBase?.BeginTransaction();
        }

        public static void Commit()
        {
            MainDataBase.Commit();
            SecondeDateBase.Commit();
            EnglishDataBase?.Commit();
        }

        /// <summary>
        /// Works on the static factorys list rather than this instance's own entries: disposes each
        /// connection and the English one, then empties that list.
        /// </summary>
        public void Dispose()
        {
            foreach(var dataBase in factorys)
            {
                dataBase.Dispose();
            }
            EnglishDataBase?.Dispose();
            factorys.Clear();
        }

        /// <summary>
        /// Forces a reset on every listed connection and on the English one, ignoring isReSetable.
        /// Does nothing before Init has been called.
        /// </summary>
        public static void Release()
        {
            try
            {
                if (factorys == null)
                {
                    return;
                }
                foreach (var dataBase in factorys)
                {
                    dataBase.reSet(true);
                }
                EnglishDataBase?.reSet(true);
            }
            catch(Exception er)
            {
                ErrorReporter.Report(er);
            }
        }

        /// <summary>
        /// Works like Release but without forcing, so each connection's reSet returns early when
        /// isReSetable is false.
        /// </summary>
        public static void TryRelease()
        {
            try
            {
                if (factorys == null)
                {
                    return;
                }
                foreach (var dataBase in factorys)
                {
                    dataBase.reSet(false);
                }
                EnglishDataBase?.reSet(false);
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
            }
        }
    }
}
