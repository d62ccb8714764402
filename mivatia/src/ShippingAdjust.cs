/*
 * Pairs a catalog name and a market code with a decimal shipping adjustment amount, and builds a
 * default table of such entries for the US and UK markets.
 */
using System;
using System.Collections.Generic;

namespace mivatia
{
    [Serializable]
    public class ShippingAdjust
    {
        private string catalogName;
        public string CatalogName
        {
            get { return catalogName; }
            set { catalogName = value; }
        }

        private string market;
        public string Market
        {
            get { return market; }
            set { market = value; }
        }

        private decimal amount;
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// Stores the arguments as given, with no checks, so null or empty names are accepted.
        /// </summary>
        public ShippingAdjust(string _catalogName, string _market, decimal _amount)
        {
            catalogName = _catalogName;
            market = _market;
            amount = _amount;
        }

        /// <summary>
        /// Builds a new list on each call, so callers can change it without affecting later calls.
        /// Each catalog and market pair appears once. The UK has no Video Games or Software
        /// entries, so looking those up for the UK finds no match here.
        /// </summary>
        public static List<ShippingAdjust> GetDefaultList()
        {
            List<ShippingAdjust> ret = new List<ShippingAdjust>();
            ret.Add(new ShippingAdjust("Book", "US", 3.99M));
            ret.Add(new ShippingAdjust("Music", "US", 2.98M));
            ret.Add(new ShippingAdjust("Video", "US", 2.98M));
            ret.Add(new ShippingAdjust("DVD", "US", 2.98M));
            ret.Add(new ShippingAdjust("Video Games", "US", 2.98M));
            ret.Add(new ShippingAdjust("Software", "US", 2.98M));
            ret.Add(new ShippingAdjust("Other", "US", 4.99M));
            ret.Add(new ShippingAdjust("Book", "UK", 2.80M));
            ret.Add(new ShippingAdjust("Music", "UK", 1.26M));
            ret.Add(new ShippingAdjust("Video", "UK", 2.80M));
            ret.Add(new ShippingAdjust("DVD", "UK", 1.26M));
            ret.Add(new ShippingAdjust("Other", "UK", 4.00M));
            return ret;
        }

        
    }
}
