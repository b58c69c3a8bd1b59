/*
 * Provides the shared HTTP layer for typed clients of one server. Each request appends a path to
 * ServerInfo.URL and goes through a fresh HttpClient. Any exception is passed to the inherited
 * report method and replaced by a fallback value (false, null or an empty list) instead of
 * propagating. Subclasses supply endpoint paths for the abstract operations and a fromJson
 * mapping, which toList applies to arrays fetched by getJArray. Write operations count as
 * successful only when the reply body is exactly success, and uploads pass through Zipper first.
 */
using Newtonsoft.Json.Linq;
using BrivaDex.Impl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace DrataLia.client
{
    /// <summary>
    /// T is the entity type each subclass maps; every catch block below relies on the report method
    /// this class inherits.
    /// </summary>
    public abstract class ClientBase<T> : ErrorReporterImpl
    {
        /// <summary>
        /// 主类
        /// </summary>
        public ClientBase() : base()
        {
            
        }
        /// <summary>
        /// 获取布尔值
        /// </summary>
        /// <param name="urlPara"></param>
        /// <returns></returns>
        public async Task<bool> getBoolean(string urlPara)
        {
            // Returns true only when the body equals success exactly, case and whitespace
            // included. A non-success status makes GetStringAsync throw, so that case and network
            // errors are reported and yield false.
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string json = await client.GetStringAsync(ServerInfo.URL + urlPara);
                    return json.Equals("success");
                }
            }
            catch (Exception e)
            {
                report(e);
            }
            return false;
        }
        /// <summary>
        /// 通过链接获取json数据数组
        /// </summary>
        /// <param name="urlPara"></param>
        /// <returns></returns>
        public async Task<JArray> getJArray(string urlPara)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string json = await client.GetStringAsync(ServerInfo.URL + urlPara);
                    // A body that is not a JSON array, such as an object, makes Parse throw;
                    // callers then get null, which toList maps to an empty list.
                    return JArray.Parse(json);
                }
            }
            catch (Exception e)
            {
                report(e);
            }
            return null;
        }
        /// <summary>
        /// 通过连接获取json数据对象
        /// </summary>
        /// <param name="urlPara"></param>
        /// <returns></returns>
        public async Task<JObject> getJObject(string urlPara)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Returns null on any failure, including a body that is not a JSON object, so
                    // callers must check for null before mapping.
                    string json = await client.GetStringAsync(ServerInfo.URL + urlPara);
                    Console.WriteLine(json);
                    return JObject.Parse(json);
                }
            }
            catch (Exception e)
            {
                report(e);
            }
            return null;
        }
        /// <summary>
        /// 上传实体数据对象
        /// </summary>
        /// <param name="urlPara"></param>
        /// <param name="json"></param>
        /// <param name="files"></param>
        /// <returns></returns>
        public async Task<bool> postFile(string urlPara, JObject json, Dictionary<string, string> files)
        {
            try
            {
                // The JSON and the files dictionary go through Zipper.compress, and the resulting
                // stream becomes the raw request body; the outer using disposes it only after the
                // reply has been read.
                Zipper zipper = new Zipper();
                using (var zipStream = zipper.compress(json, files))
                {
                    
                    using (HttpClient client = new HttpClient())
                    {
                        HttpContent content = new StreamContent(zipStream);
                        HttpResponseMessage response = await client.PostAsync(ServerInfo.URL + urlPara, content);
                        // Unlike the GET helpers, PostAsync does not throw on an error status, so
                        // success depends only on the reply body equalling success.
                        return (await response.Content.ReadAsStringAsync()).Equals("success");
                    }
                }
                    
            }
            catch (Exception e)
            {
                report(e);
            }
            return false;
        }
        /// <summary>
        /// 上传json数据
        /// </summary>
        /// <param name="urlPara"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public async Task<bool> post(string urlPara, JObject json)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // The JSON text is sent with StringContent defaults, plain text in UTF-8, with
                    // no compression or files.
                    HttpContent content = new StringContent(json.ToString());
                    HttpResponseMessage response = await client.PostAsync(ServerInfo.URL + urlPara, content);
                    return (await response.Content.ReadAsStringAsync()).Equals("success");
                }
            }
            catch (Exception e)
            {
                report(e);
            }
            return false;
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="uuid"></param>
        /// <param name="targetPath"></param>
        /// <param name="isNeedUnzip"></param>
        /// <returns></returns>
        public async Task<string> downloadFile(string uuid, string targetPath = null, bool isNeedUnzip = true)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // The uuid is appended unescaped; for uuid abc the request goes to
                    // ServerInfo.URL followed by /Files/abc.
                    var stream = await client.GetStreamAsync(ServerInfo.URL + "/Files/" + uuid);
                    // When unzipping, the result is the path string Zipper.decompress returns, and
                    // targetPath may stay null. Otherwise targetPath must be set, because a null
                    // path makes the FileStream constructor throw and the method return null.
                    if (isNeedUnzip)
                    {
                        Zipper zipper = new Zipper();
                        return zipper.decompress(stream, targetPath);
                    }
                    else
                    {
                        // FileMode.Create overwrites an existing file, and the flush inside the
                        // using writes buffered bytes before targetPath is returned.
                        using (var file = new System.IO.BufferedStream(new System.IO.FileStream(targetPath, System.IO.FileMode.Create)))
                        {
                            await stream.CopyToAsync(file);
                            await file.FlushAsync();
                        }
                        stream.Close();
                        return targetPath;
                    }
                }
            }
            catch (Exception e)
            {
                report(e);
            }
            return null;
        }
        /// <summary>
        /// 将JSON数组转化成T类型链表
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected List<T> toList(JArray token)
        {

            try
            {
                // A null array, which is what getJArray returns after a failure, gives an empty
                // list rather than an exception.
                if (token == null)
                {
                    return new List<T>();
                }
                // If fromJson throws for any single element, the whole conversion is reported and
                // an empty list is returned, not a partial one.
                return token.Select(q => fromJson(q)).ToList();
            }
            catch (Exception e)
            {
                report(e);
            }
            return new List<T>();
        }
        /// <summary>
        /// 从服务器端获取CMS配置信息
        /// </summary>
        /// <returns></returns>
        public async Task<JToken> getCMSConfigsInfos()
        {
            // Returns the parsed JObject typed as JToken, or null when the fetch or parse fails.
            return await getJObject("/Config/config.txt");
        }

        /// <summary>
        /// Subclasses implement these by calling the helpers above with their own endpoint paths;
        /// fromJson is what toList applies to each array element.
        /// </summary>
        public abstract Task<List<T>> getInfos(string condition = "", int start = 0);
        public abstract Task<T> getInfoByID(int id);
        public abstract Task<List<T>> getInfosByAccount(string account);
        public abstract Task<bool> addDownloadNumber(int id);
        public abstract Task<bool> create(T t);
        public abstract Task<bool> update(T t);
        public abstract Task<bool> delete(T t);
        protected abstract T fromJson(JToken token);
    }
}
