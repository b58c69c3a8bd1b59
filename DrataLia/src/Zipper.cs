/*
 * Builds and reads zip archives with System.IO.Compression. decompress writes the first entry of
 * an archive to one file path, which is a new temp file when none is given. compress packs a JSON
 * object and a set of keyed files into an in-memory archive under a "data" folder. A data.json
 * entry in that folder lists each file's key and name. compressFile zips one file into a .zip
 * beside it, and compressToFile puts that zip inside a larger archive with JSON and image entries,
 * then deletes the intermediate zip.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace DrataLia
{
    public class Zipper
    {
        public Zipper()
        {
        }

        /// <summary>
        /// 解压缩criterion文件
        /// </summary>
        /// <param name="srcPath"></param>
        /// <returns>返回解压缩后的启动文件</returns>
        public String decompress(String srcPath, String targetPath = null)
        {
            // The opened stream goes to the stream overload, where the ZipArchive takes it over
            // and disposes it when the using block ends.
            Stream stream = File.OpenRead(srcPath);
            return decompress(stream, targetPath);
        }

        public string decompress(Stream stream, String targetPath = null)
        {
            if (targetPath == null)
            {
                // Path.GetTempFileName creates an empty file, which ExtractToFile then overwrites
                // because overwrite is true.
                targetPath = Path.GetTempFileName();
            }

            using (var archive = new ZipArchive(stream))
            {
                foreach (var entry in archive.Entries)
                {
                    // The return inside the loop means only the first entry is written. Later
                    // entries are ignored.
                    entry.ExtractToFile(targetPath, true);
                    return targetPath;
                }
            }

            // Reached only for an archive with no entries. The target path is returned untouched,
            // which is a new empty temp file when none was given.
            return targetPath;

        }

        /// <summary>
        /// 穿件criterion包
        /// </summary>
        /// <param name="json">载入criterion的json对象</param>
        /// <param name="files">数据要求的资源文件</param>
        /// <returns>Criterion包的流</returns>
        public Stream compress(JObject json, Dictionary<String, String> files)
        {
            JObject dataObj = new JObject();
            JArray fileNamaeObj = new JArray();
            foreach (KeyValuePair<string, string> kvp in files)
            {
                // Each file key is removed from the caller's json object, so its value appears
                // only in FILES and not in DATA. For example, files {"icon": "C:/a/b.png"} gives
                // FILES [{KEY: "icon", FILE_NAME: "b.png"}].
                json.Remove(kvp.Key);
                JObject file = new JObject();
                file.Add("KEY", kvp.Key);
                file.Add("FILE_NAME", Path.GetFileName(kvp.Value));
                fileNamaeObj.Add(file);
            }
            dataObj.Add("FILES", fileNamaeObj);
            dataObj.Add("DATA", json);

            String jsonString = dataObj.ToString();
            MemoryStream ms = new MemoryStream();
            try
            {
                // leaveOpen true keeps ms usable after the archive is disposed. Disposing the
                // archive writes the zip directory, so ms holds a complete archive only after this
                // block ends.
                using (var archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    using (var entryStream = archive.CreateEntry(Path.Combine("data", "data.json").ToString()).Open())
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(jsonString);
                        entryStream.Write(bytes, 0, bytes.Length);
                    }

                    foreach (KeyValuePair<string, string> kvp in files)
                    {
                        // Entries are named by file name alone, which matches the FILE_NAME values
                        // written into data.json.
                        archive.CreateEntryFromFile(kvp.Value, Path.Combine("data", Path.GetFileName(kvp.Value)));
                    }
                }
                ms.Flush();
                // Rewound so the caller reads the archive from its first byte.
                ms.Position = 0;
            }
            catch (Exception e)
            {
                ms.Close();
            }
            
            return ms;

        }

        public string compressFile(String filePath)
        {
            var fileName = Path.GetFileName(filePath);
            using (MemoryStream ms = new MemoryStream())
            {
                using (var archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    // The entry is named by the file name only, without its folders.
                    using (Stream st = archive.CreateEntry(fileName).Open(), f = File.Open(filePath, FileMode.Open, FileAccess.Read))
                    {
                        f.CopyTo(st);
                    }
                }
                ms.Position = 0;
                // For example, C:/x/dict.txt gives C:/x/dict.zip, and File.Create overwrites an
                // existing file of that name.
                String outfile = Path.ChangeExtension(filePath, ".zip");
                using (var fileStream = File.Create(outfile))
                {
                    ms.CopyTo(fileStream);
                    fileStream.Flush();
                }
                return outfile;
            }
        }

        public string compressToFile(string json, byte[] imageData, String filePath, String outFilePath)
        {
            using (var outFile = new MemoryStream())
            {
                using (var archive = new ZipArchive(outFile, ZipArchiveMode.Create, true))
                {
                    var data = archive.CreateEntry("data.json");
                    using (var writer = new StreamWriter(data.Open()))
                    {
                        writer.Write(json);
                    }
                    var image = archive.CreateEntry("image.jpg");
                    using (Stream origin = new MemoryStream(imageData), writer = image.Open())
                    {
                        origin.CopyTo(writer);
                    }
                    // compressFile writes its zip beside filePath. The zip is copied into this
                    // archive as theme.zip and then deleted.
                    var tempFilePath = this.compressFile(filePath);
                    archive.CreateEntryFromFile(tempFilePath, "theme.zip");
                    File.Delete(tempFilePath);
                }

                // The archive has been disposed and is complete here, so rewind before copying it
                // to the output file.
                outFile.Position = 0;
                using (var file = File.Create(outFilePath))
                {
                    outFile.CopyTo(file);
                }
                return outFilePath;
            }

        }
    }
}
