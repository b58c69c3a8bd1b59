/*
 * A price entry for multi-device support whose text reads Number as a device count over 365 days.
 * For example, Value 9900 and Number 3 show as 99RMB for 3 devices.
 */
using BraraNoNetLib;

namespace CyroLix.Subscribe.Model
{
    /// <summary>
    /// 多设备支持的条目
    /// </summary>
    public class MultiSupportPricesItem : SubscribePricesItem
    {
        public MultiSupportPricesItem(Price price) : base(price)
        {
        }
        public override string Text
        {
            get { return $"\t\t{Value / 100.0}RMB/365天支持{Number}台设备"; }
            set { base.Text = value; }
        }
    }
}
