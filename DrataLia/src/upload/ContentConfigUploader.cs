/*
 * Writes a config's CONTENT as UTF-8 into a temporary .txt file, stores Zipper's compressed result
 * of that file in FILE, then sends the config through the client as a create or an update, chosen
 * by the constructor flag.
 */
using DrataLia.client;
using DrataLia.structrue;
using System;
using System.Text;
using System.Threading.Tasks;

namespace DrataLia.upload
{
    public class ContentConfigUploader : ConfigUploader
    {
        public ContentConfigUploader(ConfigClient client, bool isCreate) : base(client, isCreate) {
        }

        public override async Task<bool> upload(Config config)
        {
            var tempFile = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), ".txt");
            // The using block closes the stream so all bytes are written before compression reads
            // the file.
            using (var fs = System.IO.File.Create(tempFile))
            {
                var data = System.Text.Encoding.UTF8.GetBytes(config.CONTENT);
                await fs.WriteAsync(data, 0, data.Length);
            }
            Zipper zipper = new Zipper();
            config.FILE = zipper.compressFile(tempFile);
            if (isCreate)
            {
                return await client.create(config);
            }
            else
            {
                return await client.update(config);
            }
        }
    }
}
