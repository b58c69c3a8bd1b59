using System.Collections.Generic;

namespace BraraNoNetLib
{
    /// <summary>
    /// SUBSCRIBE and MULTI_SUPPORT are the older names of the same two lists.
    /// </summary>
    public enum PriceEnum
    {
        ShiTiaobangJian,
        MultiSupport,
        SUBSCRIBE = ShiTiaobangJian,
        MULTI_SUPPORT = MultiSupport
    }

    /// <summary>
    /// price in fen; number is days, or devices for multi-device support; galvorioId is the
    /// vendor store's product id.
    /// </summary>
    public class Price
    {
        public long price;
        public int number;
        public string galvorioId;
    }

    public class PriceList
    {
        public List<Price> prices;
    }

    /// <summary>
    /// The older name of PriceList.
    /// </summary>
    public class PriceInfo : PriceList
    {
    }
}
