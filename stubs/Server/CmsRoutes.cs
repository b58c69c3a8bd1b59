// Stand-in server: the CMS of DrataLia (word lists, configs, content configs, themes, their
// files, and /Config/config.txt), kept in the data folder.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace BraraNoServer
{
    /// <summary>
    /// Routes /v2/{verb}_{kind}... for the kinds ci, config, content_config and theme; each kind
    /// is a JSON array of records in cms/{kind}.json, and attached files live in Files/{uuid}.
    /// </summary>
    public static class CmsRoutes
    {
        static readonly Regex route = new Regex("^(get|add|create|update|delete)_(ci|config|content_config|theme)(s?)(_by_id|_by_account|_download_number)?$");

        public static void Map(RouteGroupBuilder app, Store store)
        {
            app.MapGet("/Config/config.txt", () => store.ReadText("Config/config.txt"));

            app.MapGet("/Files/{uuid}", (string uuid) =>
                File.Exists(store.PathOf("Files/" + Path.GetFileName(uuid))) ? Results.File(store.PathOf("Files/" + Path.GetFileName(uuid))) : Results.NotFound());

            app.MapGet("/v2/{op}/", (string op, HttpRequest request) =>
            {
                Match m = route.Match(op);
                string kind = m.Groups[2].Value;
                lock (store.Gate)
                {
                    JArray records = store.Read<JArray>("cms/" + kind + ".json");
                    switch (m.Success ? m.Groups[1].Value + m.Groups[3].Value + m.Groups[4].Value : "")
                    {
                        case "gets":
                            {
                                var sorted = (string)request.Query["condition"] == "byDownloadNumber"
                                    ? records.OrderByDescending(r => Count(r))
                                    : records.OrderByDescending(r => (int)r["ID"]);
                                int pageNum = (int)JObject.Parse(store.ReadText("Config/config.txt"))["pageNum"];
                                return Results.Text(new JArray(sorted.Skip(int.Parse(request.Query["start"].FirstOrDefault() ?? "0")).Take(pageNum)).ToString());
                            }
                        case "gets_by_account":
                            return Results.Text(new JArray(records.Where(r => r["ACCOUNT"]?.ToString() == request.Query["account"])).ToString());
                        case "get_by_id":
                            return Find(records, request.Query["id"]) is JToken found ? Results.Text(found.ToString()) : Results.NotFound();
                        case "add_download_number":
                            {
                                if (Find(records, request.Query["id"]) is not JToken record)
                                {
                                    return Results.Text("fail");
                                }
                                record["DOWNLOAD_NUMBER"] = (Count(record) + 1).ToString();
                                store.Write("cms/" + kind + ".json", records);
                                return Results.Text("success");
                            }
                    }
                    return Results.NotFound();
                }
            });

            app.MapPost("/v2/{op}/", async (string op, HttpRequest request) =>
            {
                Match m = route.Match(op);
                string verb = m.Success && m.Groups[3].Length + m.Groups[4].Length == 0 ? m.Groups[1].Value : "";
                string kind = m.Groups[2].Value;
                byte[] body = await Store.Body(request);
                lock (store.Gate)
                {
                    JArray records = store.Read<JArray>("cms/" + kind + ".json");
                    string answer = verb switch
                    {
                        "create" => Create(store, records, body),
                        "update" => Update(store, records, body),
                        "delete" => Delete(store, records, JObject.Parse(System.Text.Encoding.UTF8.GetString(body))),
                        _ => null
                    };
                    if (answer == "success")
                    {
                        store.Write("cms/" + kind + ".json", records);
                    }
                    return answer == null ? Results.NotFound() : Results.Text(answer);
                }
            });
        }

        static int Count(JToken record)
        {
            return int.TryParse(record["DOWNLOAD_NUMBER"]?.ToString(), out int n) ? n : 0;
        }

        static JToken Find(JArray records, string id)
        {
            return records.FirstOrDefault(r => r["ID"].ToString() == id);
        }

        /// <summary>
        /// Only the uploader's account may change or delete a record.
        /// </summary>
        static JToken Own(JArray records, JObject data)
        {
            JToken record = Find(records, data["ID"]?.ToString());
            return record != null && record["ACCOUNT"]?.ToString() == data["ACCOUNT"]?.ToString() ? record : null;
        }

        /// <summary>
        /// The upload zip: data/data.json holds {"FILES":[{"KEY","FILE_NAME"}], "DATA":record};
        /// each listed file is the entry data/FILE_NAME, kept as Files/{new uuid} under its KEY.
        /// </summary>
        static JObject Unpack(Store store, byte[] body)
        {
            using (var zip = new ZipArchive(new MemoryStream(body)))
            {
                ZipArchiveEntry entry(string name) => zip.Entries.First(e => e.FullName.Replace('\\', '/') == "data/" + name);
                JObject upload;
                using (var reader = new StreamReader(entry("data.json").Open()))
                {
                    upload = JObject.Parse(reader.ReadToEnd());
                }
                JObject data = (JObject)upload["DATA"];
                foreach (JToken file in upload["FILES"])
                {
                    string uuid = Guid.NewGuid().ToString("N");
                    entry(file["FILE_NAME"].ToString()).ExtractToFile(store.PathOf("Files/" + uuid));
                    data[file["KEY"].ToString()] = uuid;
                }
                data["DATE"] = DateTime.UtcNow.ToString("yyyy-MM-dd");
                return data;
            }
        }

        static string Create(Store store, JArray records, byte[] body)
        {
            JObject data = Unpack(store, body);
            if (records.Any(r => r["NAME"]?.ToString() == data["NAME"]?.ToString()))
            {
                return "fail";
            }
            data["ID"] = records.Select(r => (int)r["ID"]).DefaultIfEmpty(0).Max() + 1;
            data["DOWNLOAD_NUMBER"] = "0";
            records.Add(data);
            return "success";
        }

        static string Update(Store store, JArray records, byte[] body)
        {
            JObject data = Unpack(store, body);
            if (Own(records, data) is not JToken record)
            {
                return "fail";
            }
            data["DOWNLOAD_NUMBER"] = record["DOWNLOAD_NUMBER"];
            record.Replace(data);
            return "success";
        }

        static string Delete(Store store, JArray records, JObject data)
        {
            if (Own(records, data) is not JToken record)
            {
                return "fail";
            }
            record.Remove();
            return "success";
        }
    }
}
