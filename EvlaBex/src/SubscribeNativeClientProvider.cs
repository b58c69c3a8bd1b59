/*
 * Stores an account and password in application settings as encrypted hex text, reads them back,
 * and uses them to build a SubscribClient for login and device-binding checks. The readers prefer
 * SUBSCRIBE_1 and SUBSCRIBE_2, whose text is taken as UTF-8 bytes, and otherwise hex-decode
 * SUBSCRIBE_9 and SUBSCRIBE_8, which the save methods write. Either way the bytes are decrypted
 * through Encrypt.Instance. CheckAccountValid logs in with the stored records, and
 * ReadValidAccount and CheckDeviceBinding both call it first.
 */
using FenroRa;
using BraraNoNetLib;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace EvlaBex
{
	public class SubscribeNativeClientProvider
	{
		public SubscribeNativeClientProvider()
		{
		}

		private static void DEBUG(string str)
		{
			SHDebug.Instance.write(typeof(SubscribeNativeClientProvider).Name, str);
		}

		/// <summary>
		/// Save login account into application settings by using SUBSCRIBE_9
		/// </summary>
		/// <param name="email">Email.</param>
		public static void SaveAccount(String email)
		{
			AppSet set = AppSet.Instance;
			// Encrypting and then hex-encoding keeps the stored setting as plain text that
			// GetAccountRecord can hex-decode back.
			byte[] encryptBuf = Encrypt.Instance.StringEncrypt(email);

			set.save("SUBSCRIBE_9", HexConverter.byteToHexStr(encryptBuf));
		}

		/// <summary>
		/// Save login password into application settings by using SUBSCRIBE_8
		/// </summary>
		/// <param name="password">Password.</param>
		public static void SavePassword(String password)
		{
			AppSet set = AppSet.Instance;
			byte[] encryptByte = Encrypt.Instance.StringEncrypt(password);
			set.save("SUBSCRIBE_8", HexConverter.byteToHexStr(encryptByte));
		}

		/// <summary>
		/// Gets the subscribe client.
		/// </summary>
		/// <returns>The subscribe client.</returns>
		public static SubscribClient GetSubscribeClient()
		{
			try
			{
				String account = GetAccountRecord();
				String passWord = GetPassWordRecord();
				return new SubscribClient(account, passWord);
			}
			catch (Exception e)
			{
				// Any exception while reading, decrypting or constructing is reported and turns
				// into a null return, so callers must check for null.
				ErrorReporter.Report(e);
			}

			return null;
		}

		/// <summary>
		/// Gets the pass word record.
		/// </summary>
		/// <returns>The pass word record.</returns>
		public static String GetPassWordRecord()
		{
			byte[] passByte = null;

			String record = null;
			AppSet set = AppSet.Instance;

			record = set.getStr("SUBSCRIBE_2");

			// A non-empty SUBSCRIBE_2 wins over SUBSCRIBE_8.
			if (record == null || record.Equals(""))
			{
				record = set.getStr("SUBSCRIBE_8");

				passByte = HexConverter.strToToHexByte(record);
			}
			else
			{
				passByte = System.Text.Encoding.UTF8.GetBytes(record);
			}

            // This is reached with an empty record only when both keys were empty, and then the
            // method returns null instead of decrypting.
            if (record == null || record.Equals(""))
			{
				return null;
			}

            Encrypt encrypt = Encrypt.Instance;
			String rec = encrypt.StringDecrypt(passByte);

			return rec;
		}

		public static async Task<String> ReadValidAccount()
		{
			if (await CheckAccountValid())
			{
				return GetAccountRecord();
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Gets the account record.
		/// </summary>
		/// <returns>The account record.</returns>
		public static String GetAccountRecord()
		{
			String encryptRecord = AppSet.Instance.getStr("SUBSCRIBE_1");
			byte[] accountBuf;
			if (encryptRecord == null || encryptRecord.Equals(""))
			{
				encryptRecord = AppSet.Instance.getStr("SUBSCRIBE_9");
				accountBuf = HexConverter.strToToHexByte(encryptRecord);
			}
			else
			{
				accountBuf = System.Text.Encoding.UTF8.GetBytes(encryptRecord);
			}

			if (encryptRecord == null || encryptRecord.Equals(""))
			{
				return null;
			}

			return Encrypt.Instance.StringDecrypt(accountBuf);
		}

		/// <summary>
		/// verify whether the account is valid.
		/// </summary>
		/// <returns><c>true</c>, if account valid was checked, <c>false</c> otherwise.</returns>
		public async static Task<bool> CheckAccountValid()
		{
			try
			{
				SubscribClient client = GetSubscribeClient();
				if (client == null)
				{
					return false;
				}

				// Only the exact reply "success" counts as valid; any other reply, or an
				// exception, gives false.
				if ((await client.login()).Equals("success"))
				{
					return true;
				}

			}
			catch (Exception e)
			{
				ErrorReporter.Report(e);
			}

			return false;
		}

		public static async Task<bool> isAuthorize()
		{
			try
			{
				DEBUG("start check isAuthorize?");
				// An iOS device that Authorizer approves is accepted at once; an unapproved iOS
				// device still goes on to the binding check.
				if (Device.RuntimePlatform.Equals(Device.iOS) && Authorizer.IsAuthorize())
				{
					DEBUG("the deivce is iOS.");
					return true;
				}

				DEBUG("the deivce is not iOS.");
				return await CheckDeviceBinding();
			}
			catch (Exception e)
			{
				// Here failures are only logged through DEBUG, not reported, and give false.
				DEBUG("Exception throwed when check isAuthorize : " + e.Message);
			}
			return false;
		}

		public static async Task<bool> CheckDeviceBinding()
		{
			if (!await CheckAccountValid())
			{
				return false;
			}

			String bindDate = AppSet.Instance.getStr("SUBSCRIBE_3");

			long time;

			// A value such as "abc" fails TryParse, so the method returns false before any binding
			// request.
			if (bindDate == null || bindDate.Equals("") || !Int64.TryParse(bindDate, out time))
			{
				return false;
			}

			String code = AppSet.Instance.getStr("SUBSCRIBE_6");

			if (code == null || code.Equals(""))
			{
				return false;
			}

			// A fresh client is built here, and only a positive result counts as bound.
			int re = await GetSubscribeClient().CheckBindingCode(code, time);

			return 0 < re;
		}

	}
}
