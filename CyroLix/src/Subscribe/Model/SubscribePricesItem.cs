/*
 * Wraps a server price as a list item, copying the amount into Value and the count into Number.
 * The text divides Value by 100, so price 1200 with number 30 shows as 12RMB/30天.
 */
using CyroLix.Model;
using BraraNoNetLib;

namespace CyroLix.Subscribe.Model
{
    public class SubscribePricesItem : ValueItem
    {
        public int  Number { get; set; }

        public SubscribePricesItem(Price price) : base()
        {
            Value = price.price;
            Number = price.number;
        }

        public override string Text
        {
            get { return $"\t\t{Value / 100.0}RMB/{Number}天"; }
            set { base.Text = value; }
        }
    }
}
