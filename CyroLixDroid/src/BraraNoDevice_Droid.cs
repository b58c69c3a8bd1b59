/*
 * Provides device identifiers to shared code: MAC is always null, and IMEI is rebuilt on every
 * read by getIMEI, which reports any exception and then returns null.
 */
using System;
using System.Text;
using FenroRa.base_interface;
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class BraraNoDevice_Droid : IBraraNoDevice
    {
        public BraraNoDevice_Droid()
        {
        }

        public string IMEI => getIMEI();

        public string MAC => null;

        private string getIMEI()
        {
            try
            {
                StringBuilder imei_result = new StringBuilder();

                return imei_result.ToString();
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
                return null;
            }
        }
    }
}
