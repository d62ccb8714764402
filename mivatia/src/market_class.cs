using System;

namespace mivatia
{
    /// <summary>
    /// The Amazon marketplaces. The real markets are 0..9, because the value is the last decimal
    /// digit of the aindex key and of static_data.asin_market_id. The names appear in file names
    /// and, lower-cased, in host names.
    /// </summary>
    public class market_class
    {
        public enum market_enum : sbyte
        {
            UNKNOWN = -1,
            US = 0,
            UK = 1,
            CA = 2,
            FR = 3,
            DE = 4,
            JP = 5,
            ALL = 10,
        };
    }
}
