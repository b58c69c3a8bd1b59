using System.IO;
using Newtonsoft.Json.Linq;

namespace BraraNo.Tests.App
{
    /// <summary>
    /// What the settings app keeps in its data folder, and the first steps of a person's run.
    /// </summary>
    static class AppData
    {
        /// <summary>
        /// The privacy consent the app asks for a moment after its first start, agreed to.
        /// </summary>
        public static readonly string[] Consent = { "wait 5", "tap 同意" };

        public static JObject Settings(string data)
            => JObject.Parse(File.ReadAllText(Path.Combine(data, "shared_prefs", "setting.json")));

        public static string ImportFolder(string data) => Path.Combine(data, "external", "files", "ImportFile");

        public static string ThemeFolder(string data) => Path.Combine(data, "external", "files", "ThemeFile");

        public static string Database(string data, string name) => Path.Combine(data, "Documents", name);

        /// <summary>
        /// A file in a fresh folder, as another app holds it.
        /// </summary>
        public static string OutsideFile(string name, string text)
        {
            string path = Path.Combine(ShellTests.NewDataFolder(), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }
    }
}
