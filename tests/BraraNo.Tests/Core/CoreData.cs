using System;
using System.Linq;
using System.Threading.Tasks;
using BraraNo.Tests.Engine;
using FenroRa;
using FenroRa.sql.bihua;
using FenroRa.sql.english;
using LorreTia;
using LorviVan;
using Xunit;

// The engine and the sync agencies keep process-wide state (AppSet is a plain dictionary, the
// connection factory, the core handler), so the test collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraraNo.Tests.Core
{
    /// <summary>
    /// The engine wired as the keyboard service wires it (028's Initer and OnCreate), on copies of
    /// the shipped databases, with a recording platform handler under a fresh CoreHandler.
    /// </summary>
    static class CoreData
    {
        class PoolThread : ISHThread
        {
            public void run(Action a) => Task.Run(a);
        }

        public static RecordingCoreHandler Start()
        {
            string ciku = EngineData.Asset("ciku.db");
            BraraNoConnetionFactory.Init(new BraraNoConnetionImp(new DataBasePath(ciku)));
            BraraNoConnetionFactory.Factorys.Add(new BraraNoConnetionImp(new DataBasePath(ciku + "1")));
            BraraNoConnetionFactory.EnglishDataBase = new EnglishSuiHanConnectionImp(new DataBasePath(EngineData.Asset("english.db")));
            ZiWithBiHuaSQLiteLayer.Database = EngineData.Connection("bihua.db");
            ProbabilityLib.Init(EngineData.Connection("hashset.db"));
            InputStatistician.Init(new DataBasePath(ciku + ".statistic"));
            SHTaskFactory.initShThread(new PoolThread());
            CrossIMECoreHandler.initCoreHandler = () => new CoreHandler();
            // As the keyboard service's OnCreate sets it.
            Authorizer.AuthorizeFunc = () => ActivitCodeChecker.isAuthorize;
            CrossIMECoreHandler.Instance = null;
            var platform = new RecordingCoreHandler();
            CrossIMECoreHandler.Instance.PlatformCoreHandler = platform;
            return platform;
        }

        class Button : IHasKeyInfo
        {
            public IKeyInfo Info;
            public IKeyInfo getIKeyInfo() => Info;
            public void setIKeyInfo(IKeyInfo info) => Info = info;
        }

        /// <summary>
        /// One touch of the board (the 26-key one unless another layout is given): the finger goes
        /// down on the first letter's key, slides over the keys of the next letters and lifts, as
        /// the input boards report it.
        /// </summary>
        public static void Touch(string letters, KeyFactory layout = null)
        {
            foreach (char c in letters)
            {
                var key = (layout ?? KeyFactory.Instance).KeyMatrix.SelectMany(row => row).First(k => k.getFirstKeyInfo() == c.ToString());
                CrossIMECoreHandler.Instance.input(new Button { Info = key });
            }
            CrossIMECoreHandler.Instance.endChineseInput();
        }
    }
}
