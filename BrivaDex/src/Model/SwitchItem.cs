/*
 * Bindable model for a switch row: On drives on/off callbacks, and HasMoreOperation tracks whether
 * the row offers a page to open. The constructor subscribes to the item's own PropertyChanged, so
 * a change to On runs WhenSwitchToOn or WhenSwitchToOff with the item as sender, then, if PageType
 * is set, copies On into HasMoreOperation.
 */
using System;
using Xamarin.Forms;

namespace BrivaDex.Model
{
    public class SwitchItem:BindableObject
    {
        public static readonly BindableProperty OnProperty =
            BindableProperty.Create("On",
                typeof(bool),
                typeof(SwitchItem), false, BindingMode.TwoWay);
        public bool On
        {
            get { return (bool)GetValue(OnProperty); }
            set { SetValue(OnProperty, value); }
        }

        public static readonly BindableProperty HasMoreOperationProperty =
            BindableProperty.Create("HasMoreOperation",
                typeof(bool),
                typeof(SwitchItem), false, BindingMode.TwoWay);

        public bool HasMoreOperation
        {
            get { return (bool)GetValue(HasMoreOperationProperty); }
            set { SetValue(HasMoreOperationProperty, value); }
        }

        
        /// <summary>
        /// A plain property rather than a bindable one, so changing it does not notify bindings.
        /// </summary>
        public string Text { get; set; }

        private Type pageType;

        public Type PageType
        {
            get { return pageType; }
            set
            {
                pageType = value;
                // The |= means assigning PageType can set HasMoreOperation but never clear it;
                // PageType set while On is false leaves it unchanged until On changes.
                HasMoreOperation |= (pageType!=null)&&(this.On);
            }
        }

        private Action<object> whenSwitchToOn;

        public Action<object> WhenSwitchToOn
        {
            get { return whenSwitchToOn; }
            set { whenSwitchToOn = value; }
        }


        private Action<object> whenSwitchToOff;

        public Action<object> WhenSwitchToOff
        {
            get { return whenSwitchToOff; }
            set { whenSwitchToOff = value; }
        }

        public SwitchItem()
        {
            // Because the handler watches the item's own events, changes to On made through a
            // two-way binding also fire the callbacks.
            this.PropertyChanged += Handle_PropertyChanged;
        }

        void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "On")
            {
                if (!On)
                {
                    whenSwitchToOff?.Invoke(sender);
                }
                else
                {
                    WhenSwitchToOn?.Invoke(sender);
                }
                // Without a PageType, HasMoreOperation keeps whatever value was last set directly.
                if (PageType != null)
                {
                    HasMoreOperation = On;
                }
            }
          
        }
    }
}
