using System;
using System.IO;
using FenroRa;
using Xunit;

// The engine and the sync agencies keep process-wide state (AppSet is a plain dictionary, the
// connection factory, the core handler), so the test collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraraNo.Tests.Engine
{
    /// <summary>
    /// Copies of the shipped assets of CyroLixDroid (made by the build from tools/DataMaker/sql), one fresh
    /// copy per call, so a test may write to it.
    /// </summary>
    static class EngineData
    {
        public static string Asset(string name)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "BraraNo.sln")))
                dir = dir.Parent;
            var copy = Path.Combine(Path.GetTempPath(), "braranoengine-" + Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(Path.Combine(dir.FullName, "CyroLixDroid", "Assets", name), copy);
            return copy;
        }

        public static BraraNoConnetion Connection(string name)
        {
            return new BraraNoConnectionImplementBase(new DataBasePath(Asset(name)));
        }

        /// <summary>
        /// The program's registry of word databases: ciku.db as the main one, and an empty second.
        /// </summary>
        public static void InitDictionaries()
        {
            BraraNoConnetionFactory.Init(Connection("ciku.db"));
            BraraNoConnetionFactory.Factorys.Add(new BraraNoConnectionImplementBase(new DataBasePath(Asset("ciku.db") + "1")));
        }
    }

    class ThemePath : DataBasePath, IThemePath
    {
        public ThemePath(string path) : base(path) { }

        public void setThemeName(string name) { }
    }
}
