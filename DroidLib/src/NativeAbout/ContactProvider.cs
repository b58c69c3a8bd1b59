/*
 * Reads the display names of device contacts through the contacts content provider, keeping only
 * names of two or more characters.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Text;

namespace DroidLib.NativeAbout
{
    public class ContactProvider
    {
        public ContactProvider()
        {
        }
        public static List<String> getContacts(Context context)
        {
            List<String> ret = new List<string>();
            // A missing permission returns null and, from an Activity, triggers a permission
            // request, whereas a null cursor returns an empty list, so callers must handle both.
            if (!PermissionAbout.isGrant(context,
                Android.Manifest.Permission.ReadContacts))
                return null;//防止读通讯录绕过中州韵错误
            var uri = Android.Net.Uri.Parse("content://com.android.contacts/contacts");
            var c = context.ContentResolver.Query(uri, new String[] { Android.Provider.ContactsContract.ContactsColumns.DisplayName }, null, null, null);
            if (c == null)
                return ret;
            while (c.MoveToNext())
            {
                var str = c.GetString(0);
                if (str.Length >= 2)
                    ret.Add(str);
            }
            c.Close();
            return ret;
        }
    }
}
