// Stand-in server: the encrypted sync routes of IxnoVel (settings, content settings, user words,
// shared words), kept per account in the data folder.
using System;
using System.Collections.Generic;
using System.Linq;
using BraraNoNetLib;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace BraraNoServer
{
    /// <summary>
    /// A read posts the encrypted login line and gets encrypted text back; an upload posts
    /// encrypt(verify code + login line, newline, payload) and gets plain text back. Sync points
    /// (config times, word ids) are counters that fit in an int.
    /// </summary>
    public static class SyncRoutes
    {
        public static void Map(RouteGroupBuilder app, Store store)
        {
            // A read: the handler gets the account's sync record and lastTime, and its text goes
            // back encrypted; a bad login gets an empty reply.
            void read(string route, Func<JObject, long, string> handler) =>
                app.MapPost(route, async (HttpRequest request, long lastTime) =>
                {
                    JObject login = JObject.Parse(Store.Decrypt(await Store.Body(request)));
                    lock (store.Gate)
                    {
                        return store.Login(login) == null ? Results.Bytes(Array.Empty<byte>()) : Results.Bytes(Store.Encrypted(handler(Record(store, login), lastTime)));
                    }
                });

            // An upload: the handler gets the account's sync record and the payload, and its
            // answer is saved with the record.
            void upload(string route, Func<JObject, string, string> handler) =>
                app.MapPost(route, async (HttpRequest request) =>
                {
                    string text = Store.Decrypt(await Store.Body(request));
                    int newline = text.IndexOf('\n');
                    string head = (newline < 0 ? text : text.Substring(0, newline)).TrimEnd('\r');
                    string payload = newline < 0 ? "" : text.Substring(newline + 1);
                    string login = head.Length < 8 ? "" : head.Substring(8);
                    if (head.Length < 8 || Encrypt.Instance.AddVerifCodeToHead(login) != head)
                    {
                        return "verifycode wrong";
                    }
                    JObject loginJson = JObject.Parse(login);
                    lock (store.Gate)
                    {
                        if (store.Login(loginJson) == null)
                        {
                            return "account wrong";
                        }
                        JObject record = Record(store, loginJson);
                        string answer = handler(record, payload);
                        store.Write(RecordName(loginJson), record);
                        return answer;
                    }
                });

            foreach (var (kind, lastRoute, getRoute, updateRoute) in new[] {
                ("config", "/glconfigba", "/gconfigba", "/uconfigba"),
                ("content_config", "/glcconfigba", "/gcconfigba", "/ucconfigba") })
            {
                read(lastRoute, (record, lastTime) => record[kind]?["TIME"]?.ToString() ?? "");
                read(getRoute, (record, lastTime) => record[kind]?["TEXT"]?.ToString() ?? "");
                upload(updateRoute, (record, payload) =>
                {
                    long time = (long?)record[kind]?["TIME"] + 1 ?? 1;
                    record[kind] = new JObject { { "TEXT", payload }, { "TIME", time } };
                    return time.ToString();
                });
            }

            // User words: every uploaded line gets the next id; "-word sheng yun" lines tell the
            // other devices to delete. The max id is encrypted twice.
            read("/gusercimiba", (record, lastTime) => Utf8(Store.Encrypted(((long?)record["MAX_ID"] ?? 0).ToString())));
            read("/guserciba", (record, lastTime) => string.Join("\n", UserCi(record).Where(w => (long)w["ID"] > lastTime).Select(w => w["LINE"].ToString())));
            upload("/auserciba", (record, payload) =>
            {
                long max = (long?)record["MAX_ID"] ?? 0;
                JArray words = UserCi(record);
                foreach (string line in Lines(payload))
                {
                    words.Add(new JObject { { "ID", ++max }, { "LINE", line } });
                }
                record["MAX_ID"] = max;
                return max.ToString();
            });
            // The lines sent for deletion are dropped from the account's stored words.
            upload("/duserciba", (record, payload) =>
            {
                HashSet<string> gone = Lines(payload).ToHashSet();
                record["USER_CI"] = new JArray(UserCi(record).Where(w => !gone.Contains(w["LINE"].ToString())));
                return "true";
            });

            // Shared words: one pool for all accounts; the sync point is the count of lines, sent
            // as the last line of the reply.
            read("/gsharec", (record, lastTime) =>
            {
                List<string> lines = Lines(store.ReadText("share.txt")).ToList();
                return lines.Count > lastTime ? string.Join("\n", lines.Skip((int)lastTime).Append(lines.Count.ToString())) : "";
            });
            upload("/usharec", (record, payload) =>
            {
                System.IO.File.AppendAllLines(store.PathOf("share.txt"), Lines(payload));
                return "success";
            });
        }

        static string RecordName(JObject login)
        {
            return "sync/" + Encrypt.Instance.ToHashCode(login["ACCOUNT"].ToString()) + ".json";
        }

        static JObject Record(Store store, JObject login)
        {
            return store.Read<JObject>(RecordName(login));
        }

        static JArray UserCi(JObject record)
        {
            return (JArray)(record["USER_CI"] ??= new JArray());
        }

        static IEnumerable<string> Lines(string text)
        {
            return text.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Trim().Length > 0);
        }

        static string Utf8(byte[] bytes)
        {
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
    }
}
