/*
 * Uploads a text file in two requests. drawInfo reads the file to get its name, its first ten
 * lines as a preview and its total line count. CreateCi passes that dictionary to an optional
 * callback and posts it as JSON through CMSClient to create a record. It then reads "uuid" from
 * the response, zips the file with Zipper.compressFile, uploads the zip for that uuid and deletes
 * the zip. The order is fixed because the file upload needs the uuid returned by the create
 * request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DrataLia.upload
{
    public class CiUploader
    {
        /// <summary>
        /// These constants are the dictionary keys, and so they are also the property names in the
        /// posted JSON.
        /// </summary>
        public const String NAME = "name";

        public const String PREVIEW = "preview";

        public const String NUMBER = "number";

        public const String OWNER = "owner";

        
        public CiUploader()
        {
        }

        public Dictionary<string, string> drawInfo(String filePath)
        {

            int number = 0, index = 0;
            StringBuilder sbuilder = new StringBuilder();
            string line = null;
            using (StreamReader reader = File.OpenText(filePath))
            {
                while ((line = reader.ReadLine()) != null)
                {
                    // index is compared before it is incremented, so the first ten lines are kept.
                    // A 25-line file gives a 10-line preview and number "25", and an empty file
                    // gives an empty preview and "0".
                    if (index++ < 10)
                    {
                        sbuilder.AppendLine(line);
                    }
                    number++;
                }
            }
            return new Dictionary<string, string>
            {
                {NAME, Path.GetFileNameWithoutExtension(filePath) },
                {PREVIEW, sbuilder.ToString() },
                {NUMBER, number.ToString() },

            };
        }

        /// <summary>
        /// 创建轻知识体系
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="action">callback function: throw json dictionary </param>
        /// <returns></returns>
        public async Task<bool> CreateCi(string filePath, Action<Dictionary<string, string>> action)
        {
            //draw
            var jsonDic = drawInfo(filePath);
            //notify
            if (action != null)
            {
                action(jsonDic);
            }
            //post data and file
            string json = JsonConvert.SerializeObject(jsonDic);

            CMSClient client = new CMSClient();
            var res = await client.postCreateCiRequest(json);
            if (!res.IsSuccessStatusCode)
            {
                //create fail
                return false;
            }

            String result = await res.Content.ReadAsStringAsync();
            // A response body without "uuid" makes this line throw rather than return false.
            String uuid = JObject.Parse(result)["uuid"].ToString();

            Console.WriteLine("node's uuid = " + uuid);
            Zipper zipper = new Zipper();

            String zipfile = zipper.compressFile(filePath);
            var postRes = await client.postUploadFile(zipfile, uuid);
            // compressFile wrote the zip beside the source file, so it is removed once the upload
            // result is back.
            File.Delete(zipfile);
            return postRes.IsSuccessStatusCode;

        }

    }
}
