/*
 * Decides whether the input method is authorized by validating a stored binding code with a
 * subscription client, at most once per day of month per process unless a persisted flag forces a
 * check. checkBindingCode first lets confirmBinding settle an interrupted device exchange. It then
 * validates the stored code and swaps the device identifier for a fresh GUID through
 * bindingAndExchangeDevice, keeping the new code and identifier only when the new pair validates.
 * checkDeadLine is the fallback when no client exists and compares a stored expiry with the
 * current UTC time. The outcome is published through the static isAuthorize flag shared by all
 * instances.
 */
using System;
using FenroRa;
using BraraNoNetLib;
using EvlaBex;

namespace LorreTia
{
    public class ActivitCodeChecker
    {
        /// <summary>
        /// Day of month (1–31) of the last finished check; -1 matches no day, so the first call in
        /// a process always passes isNeedCheck.
        /// </summary>
        private static int isNeedCheckBindingCode = -1;

        //check activit code and authorize lightning input
        private string BRARANO = "BraraNo";
        public static bool isAuthorize = false;

        public ActivitCodeChecker()
        {
        }

        /// <summary>
        /// async void: callers cannot await it, so isAuthorize may change after the call returns.
        /// </summary>
        public async void checkBindingCode()
        {
            
            SHDebug.Instance.write(BRARANO, "BraraNoInputMethodService -> checkBindingCode START");
            //first call confirmBinding
            if (AppSet.Instance.getBoolean("SUBSCRIBE_12") == true)
            {
                await confirmBinding();
            }
            //if director not passed just return;
            if (!isNeedCheck()) return;

            SHDebug.Instance.write(BRARANO, "BraraNoInputMethodService -> checkBindingCode ENTER");

            AppSet.Instance.plusOne("BJ_CHANGE_COUNT");

            SubscribClient c_client = EvlaBex.SubscribeNativeClientProvider.GetSubscribeClient();
            if (c_client == null)
            {
                SHDebug.Instance.write(BRARANO, "BraraNoInputMethodService -> checkBindingCode client = null");
                // Marking today as checked stops repeated attempts without a client; checkDeadLine
                // then decides from the stored expiry alone.
                setNotNeedToCheck();
                isAuthorize = false;
                checkDeadLine();
                return;
            }

            string oldCodeStr = AppSet.Instance.getStr("SUBSCRIBE_3");
            long oldcode;
            // A missing, empty or non-numeric code ends the check unauthorized without contacting
            // the server.
            if (oldCodeStr == null || oldCodeStr.Equals("") || !long.TryParse(oldCodeStr, out oldcode))
            {
                SHDebug.Instance.write(BRARANO, "BraraNoInputMethodService -> checkBindingCode code = "+ oldCodeStr);
                setNotNeedToCheck();
                isAuthorize = false;
                return;
            }
            string currentIMEI = getCurrentIMEI();
            // Set before the server call; if CheckBindingCode throws, days stays 0 and the catch
            // resets this to false.
            isAuthorize = true;
            int days=0;
            try
            {
                days = await c_client.CheckBindingCode(currentIMEI, oldcode);
                // A positive remaining day count authorizes; 0 or a negative count does not.
                isAuthorize = days > 0;
                if (isAuthorize)
                {
                    AppSet.Instance.save("SUBSCRIBE_7", DateTime.Now.ToLongDateString()); // refresh binding time
                }

                SHDebug.Instance.write(BRARANO, "BraraNoInputMethodService -> checkBindingCode isAuthorize = " + isAuthorize+" days = "+days);
                setNotNeedToCheck();
                // The new identifier is saved under SUBSCRIBE_60 before the exchange so
                // confirmBinding can recognize it if the exchange is interrupted.
                string newIMEI = Guid.NewGuid().ToString();
                AppSet.Instance.save("SUBSCRIBE_60", newIMEI);
                AppSet.Instance.save("SUBSCRIBE_12", true);
                string res = await c_client.bindingAndExchangeDevice(currentIMEI, newIMEI);

                // A non-numeric exchange result leaves the stored code and identifier unchanged.
                if (long.TryParse(res,out oldcode))
                {
                    // The new code and identifier are stored only after this second validation
                    // succeeds.
                    int new_days = await c_client.CheckBindingCode(newIMEI, oldcode);
                    
                    if (new_days>0)
                    {
                        isAuthorize = true;
                        AppSet.Instance.save("SUBSCRIBE_3", res);
                        AppSet.Instance.save("SUBSCRIBE_4", DateTime.Now.Day);
                        AppSet.Instance.save("SUBSCRIBE_6", newIMEI);
                        SHDebug.Instance.write(BRARANO, "BraraNoInputMethodService -> binding and exchange device info success");
                    }
                }
                AppSet.Instance.save("SUBSCRIBE_12", false); // clean binding state
            }
            catch (Exception e)
            {
                //此时获取days 异常，保护期内 binding 状态是开启的等待下次启动
                if (days == 0)
                {
                    isAuthorize = false;
                    return;
                }
                ErrorReporter.Report(e);
            }finally
            {
                // Runs even after the early return in the catch, so a failed check is not retried
                // the same day unless SUBSCRIBE_5 is set again.
                setNotNeedToCheck();
            }
            
        }
       
        /// <summary>
        /// Returns "success" when the current identifier (SUBSCRIBE_6) or the pending one
        /// (SUBSCRIBE_60) is confirmed bound, promoting the pending one to current in the second
        /// case; otherwise "fail", including when offline or on any exception.
        /// </summary>
        public async System.Threading.Tasks.Task<string> confirmBinding()
        {
            try
            {
                SubscribClient c_client = EvlaBex.SubscribeNativeClientProvider.GetSubscribeClient();
                if (c_client == null)
                {
                    return "fail";
                }
                if (Xamarin.Essentials.Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
                {
                    return "fail";
                }
                string current = AppSet.Instance.getStr("SUBSCRIBE_6");
                string result = await c_client.comfirmBindingDevice(current);
                if (result.Equals("success"))
                {
                    SHDebug.Instance.write(BRARANO, "BraraNoInputMethodService -> confirmBinding : current imei has been binded.");
                    return result;
                }

                current = AppSet.Instance.getStr("SUBSCRIBE_60");
                result = await c_client.comfirmBindingDevice(current);
                if (result.Equals("success"))
                {
                    AppSet.Instance.save("SUBSCRIBE_6", current);
                    SHDebug.Instance.write(BRARANO, "BraraNoInputMethodService -> confirmBinding : new imei has been binded.");
                    return result;
                }
            }catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
            return "fail";
        }

        /// <summary>
        /// Without a stored receipt, a stored identifier is required; then SUBSCRIBE_11 must parse
        /// as a non-negative long whose BraraNoDate is after the current UTC time.
        /// </summary>
        public void checkDeadLine()
        {
            string lastBindingTime = AppSet.Instance.getStr("SUBSCRIBE_11");
            string receiptData= AppSet.Instance.getStr("SHPurchaseManager.StoreReceipt");
            long bindingTime;
            if (receiptData == null || receiptData.Length == 0)
            {
                string IMEI= AppSet.Instance.getStr("SUBSCRIBE_6");
                if (IMEI == null || IMEI.Equals(""))
                {
                    isAuthorize = false;
                    return;
                }
            }
            
            if (long.TryParse(lastBindingTime, out bindingTime))
            {
                if (bindingTime < 0)
                {
                    isAuthorize = false;
                    return;
                }
                isAuthorize = new BraraNoDate(bindingTime).GetDateTime() > DateTime.UtcNow;
                Console.WriteLine("checkDeadLine = " + isAuthorize);
            }
            else isAuthorize = false;
        }

        /// <summary>
        /// Prefers the current identifier, falls back to the pending one, and returns "" rather
        /// than null when neither is stored.
        /// </summary>
        public static string getCurrentIMEI()
        {
            string current = AppSet.Instance.getStr("SUBSCRIBE_6") ?? "";
            if (current.Equals(""))
            {
                current = AppSet.Instance.getStr("SUBSCRIBE_60") ?? "";
            }
            return current;
        }
        private void setNotNeedToCheck()
        {
            AppSet.Instance.save("SUBSCRIBE_5", false);
            isNeedCheckBindingCode = DateTime.Now.Day;
        }

        /// <summary>
        /// Since only the day of month is compared, a check done on the 5th is skipped again on the
        /// 5th of the next month if the process is still running.
        /// </summary>
        private bool isNeedCheck()
        {
            if (AppSet.Instance.getBoolean("SUBSCRIBE_5"))
            {
                return true;
            }
            return isNeedCheckBindingCode != DateTime.Now.Day;
        }
    }

}
