/*
 * Supplies the Android implementation of IContact, which the assembly Dependency attribute below
 * registers with Xamarin.Forms, by handing the current activity context to ContactProvider and
 * returning its list.
 */
using System.Threading.Tasks;
using DroidLib;
using FenroRa.base_interface;
using Xamarin.Forms;
using Android.Provider;
using Com.Base.BJ.Paysdk.Utils;
using Com.Base.BJ.Paysdk.Domain;
using Com.Base.BJ.Paysdk.Listener;
using Java.Lang;
using System.Collections.Generic;
using Android.Database;
using static Android.Provider.ContactsContract;
using Java.Util;
using Android.Content;
using Android.Widget;
using DroidLib.NativeAbout;
using BraraNoNetLib;
using Android.Util;
using Galvorio.Updatesdk.Service.Otaupdate;
using Android.OS;
using FenroRa;
using Android.App;
using Galvorio.Updatesdk.Service.Appmgr.Bean;
using Galvorio.Torrelio.Jos;

[assembly: Dependency(typeof(CyroLix.Droid.dependency_service_implentment.Contact_Droid))]
namespace CyroLix.Droid.dependency_service_implentment
{
    /// <summary>
    /// Holds no state of its own; each call reads MainContext.ActivityContext, so that context must
    /// be set before contacts are requested.
    /// </summary>
    public class Contact_Droid : IContact
    {
        /// <summary>
        /// Marked async but has no await, so the contact lookup runs synchronously on the caller's
        /// thread.
        /// </summary>
        public async Task<List<string>> getContacts()
        {
            // Because the method is async, an exception from the lookup is stored in the returned
            // task and surfaces when the task is awaited.
            return   ContactProvider.getContacts(MainContext.ActivityContext);
        }
    }
}
