/*
 * DatabasePath for "font.ttf" that also overrides getPathAndCreateIfNoExist to return getPath()
 * directly instead of using the inherited behaviour.
 */
using DroidLib.GUI.ChineseBoardModel;

namespace DroidLib.dependency_service_implentment.databasePath
{
    public class FontFilePath : DatabasePath
    {
        public FontFilePath() : base()
        {

        }

        protected override string getFileName()
        {
            return "font.ttf";
        }

        public override string getPathAndCreateIfNoExist()
        {
            return getPath();
        }
    }
}
