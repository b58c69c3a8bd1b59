/*
 * A switch row bound to a stored boolean setting. Setting Key loads the switch state from the app
 * settings service, and each later On change notification writes the value back under that Key and
 * increments a change counter.
 */
using BrivaDex.Model;
using FenroRa;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
    public class InputSetSwitchItem : SwitchItem
    {
        string key;
        internal InputSetSwitchItem()
        {
            // This is subscribed in the constructor, which runs before an object initializer
            // assigns Key, so the handler is already attached when the Key setter loads On.
            PropertyChanged += Handle_PropertyChanged;
        }

        void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            try
            {
                var pSender = sender as InputSetSwitchItem;
                switch (e.PropertyName)
                {
                    case nameof(On):
                        var appSet = DependencyService.Get<IAppSet>();
                        appSet.save(pSender.Key,pSender.On);
                        appSet.plusOne("BJ_CHANGE_COUNT");
                        break;
                }
            }
            catch (Exception except) {
                ErrorReporter.Report(except);
            }
        }

        internal string Key {
            get => key;
            set {
                key = value;
                var appSet = DependencyService.Get<IAppSet>();
                On = appSet.getBoolean(this.Key);
            }
        }

    /// <summary>
    /// Names the Key of another item; when that item is switched on, the owning view model turns
    /// this one off.
    /// </summary>
    internal string AntiKey { get; set; }
    }
}
