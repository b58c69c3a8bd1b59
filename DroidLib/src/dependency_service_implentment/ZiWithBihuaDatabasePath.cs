/*
 * DatabasePath whose getFileName supplies "bihua.db"; everything else is inherited.
 */
using DroidLib.GUI.ChineseBoardModel;

namespace DroidLib.dependency_service_implentment
{
    public class ZiWithBihuaDatabasePath : DatabasePath
    {
        public ZiWithBihuaDatabasePath()
        {
        }

        protected override string getFileName()
        {
            return "bihua.db";
        }
    }
}
