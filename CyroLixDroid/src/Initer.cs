/*
 * Performs the one-time wiring of the Android platform services: database paths and connection
 * factories, the stroke, English, statistics and probability stores, the core handler factory,
 * operation setup and the debug sink. The static flag is set only after every step has succeeded.
 * If a step throws, the next call repeats the whole sequence, and only the null-guarded factory
 * steps are skipped.
 */
using com.cyrolix;
using DroidLib;
using DroidLib.dependency_service_implentment;
using DroidLib.dependency_service_implentment.databasePath;
using LorviVan;
using LorreTia;
using FenroRa;
using FenroRa.base_interface;
using FenroRa.sql.bihua;
using FenroRa.sql.english;
using FenroRa.Operation;
using DroidLib.NativeAbout;

namespace CyroLix.Droid
{
    public class Initer
    {
        static bool IsInit = false;
        public static void Init(Android.Content.Context context)
        {
            if (IsInit) return;
            if(BraraNoConnetionFactory.Factorys==null)
            {
                DatabasePath databasePath = new DatabasePath();
                // Creates the primary database directory before any connection is built on that
                // path.
                databasePath.getPathAndCreateIfNoExist();
                BraraNoConnetionFactory.Init(new LorreTia.BraraNoConnetionImp(databasePath));
                // Registers a second connection on the app group path alongside the primary one,
                // so the factory list holds both in this order.
                BraraNoConnetionFactory.Factorys.Add(new LorreTia.BraraNoConnetionImp(new AppGroupBasePath()));
            }
            if (BraraNoConnetionFactory.EnglishDataBase == null) BraraNoConnetionFactory.EnglishDataBase = new EnglishSuiHanConnectionImp(new EnglishDataBasePath());

            ZiWithBiHuaSQLiteLayer.Database = new BraraNoConnectionImplementBase(new ZiWithBihuaDatabasePath());
            InputStatistician.Init(new StatisticDatabasePath());
            ProbabilityLib.Init(new BraraNoConnectionImplementBase(new HashTableBasePath()));
            BraraNoConnectionImplementBase.isReSetable = false;

            // The delegate builds a new LorreTia.CoreHandler each time it is invoked, not a shared
            // instance.
            CrossIMECoreHandler.initCoreHandler = () => { return new LorreTia.CoreHandler(); };

            new DroidOperationIniter().Init();

            SHDebug.Instance = new DroidDebug();
            IsInit = true;
        }
    }
}
