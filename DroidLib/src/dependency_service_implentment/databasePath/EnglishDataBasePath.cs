/*
 * DatabasePath whose getFileName supplies "english.db"; the rest is inherited from the base class.
 */
using DroidLib.GUI.ChineseBoardModel;

namespace DroidLib.dependency_service_implentment.databasePath
{
    public class EnglishDataBasePath : DatabasePath
    {
        public EnglishDataBasePath() : base()
        {

        }

        protected override string getFileName()
        {
            return "english.db";
        }
    }
}
