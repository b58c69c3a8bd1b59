/*
 * Exposes file copy and delete to shared code by forwarding both calls to one File_Droid_Imp.
 */
using DroidNativeLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class File_Droid : IFile
    {
        File_Droid_Imp imp = new File_Droid_Imp();
        public File_Droid()
        {
        }

        public void copy(string source, string target)
        {
            imp.copy(source, target);
        }

        public void delete(string path)
        {
            imp.delete(path);
        }
    }
}
