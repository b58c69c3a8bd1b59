/*
 * Prepares a theme's files and sends the theme through ThemeClient. The image bytes go to a temp
 * .jpg and the theme file is zipped beside itself, and both paths are set on the theme. Create or
 * update is then chosen by the constructor flag, and both temporary files are deleted after the
 * call.
 */
using DrataLia.client;
using DrataLia.structrue;
using System;
using System.IO;
using System.Threading.Tasks;

namespace DrataLia.upload
{
    public class ThemeUploader
    {

        private ThemeClient client;

        private bool isCreate = true;

        public ThemeUploader(ThemeClient client,bool isCreate = true)
        {
            this.client = client;
            this.isCreate = isCreate;
        }


        public async Task<bool> CreateTheme(Theme theme,byte[] imageData,string filePath)
        {
            // GetTempFileName creates a .tmp file. ChangeExtension only changes the path string,
            // so the .jpg is a second, newly created file.
            String tempImage = Path.ChangeExtension(Path.GetTempFileName(), ".jpg");
            using (var fs = File.Create(tempImage))
            {
                await fs.WriteAsync(imageData,0,imageData.Length);
            }

            Zipper zipper = new Zipper();
            String tempFile = zipper.compressFile(filePath);
            theme.FILE = tempFile;
            theme.IMAGE = tempImage;

            bool result;
            if (isCreate)
            {
                result = await client.create(theme);
            }
            else
            {
                result = await client.update(theme);
            }

            // The files are deleted only after create or update has finished using the paths set
            // on the theme.
            File.Delete(tempImage);
            File.Delete(tempFile);


            return result;
        }

    }
}
