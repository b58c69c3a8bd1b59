// Stand-in server: the data folder where everything the app sends is kept, as JSON files.
using System;
using System.IO;
using System.Threading.Tasks;
using BraraNoNetLib;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace BraraNoServer
{
    /// <summary>
    /// Files under one folder. On first start the seed (Config/config.txt, prices.json) is copied
    /// in; after that the server answers only from the folder. Every change runs under one lock.
    /// </summary>
    public class Store
    {
        public readonly string Dir;
        public readonly object Gate = new object();

        public Store(string dir)
        {
            Dir = Path.GetFullPath(dir);
            string seed = Path.Combine(AppContext.BaseDirectory, "seed");
            foreach (string file in Directory.GetFiles(seed, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(Dir, Path.GetRelativePath(seed, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                if (!File.Exists(target))
                {
                    File.Copy(file, target);
                }
            }
            Directory.CreateDirectory(Path.Combine(Dir, "Files"));
        }

        public string PathOf(string name)
        {
            return Path.Combine(Dir, name);
        }

        public string ReadText(string name)
        {
            return File.Exists(PathOf(name)) ? File.ReadAllText(PathOf(name)) : "";
        }

        public T Read<T>(string name) where T : JToken, new()
        {
            string text = ReadText(name);
            return text.Length == 0 ? new T() : (T)JToken.Parse(text);
        }

        public void Write(string name, JToken value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(PathOf(name)));
            File.WriteAllText(PathOf(name), value.ToString());
        }

        /// <summary>
        /// The account's record when the e-mail and password hash match one; else null.
        /// </summary>
        public JObject Login(JObject login)
        {
            JObject accounts = Read<JObject>("accounts.json");
            JObject account = accounts[login["ACCOUNT"]?.ToString() ?? ""] as JObject;
            return account != null && account["PASSWORD"]?.ToString() == login["PASSWORD"]?.ToString() ? account : null;
        }

        public static string Decrypt(byte[] body)
        {
            return Encrypt.Instance.StringDecrypt(body);
        }

        public static byte[] Encrypted(string text)
        {
            return Encrypt.Instance.StringEncrypt(text);
        }

        public static async Task<byte[]> Body(HttpRequest request)
        {
            using (var ms = new MemoryStream())
            {
                await request.Body.CopyToAsync(ms);
                return ms.ToArray();
            }
        }
    }
}
