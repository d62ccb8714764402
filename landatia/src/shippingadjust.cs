/*
 * Holds a shipping amount per catalog name and market, plus a factory for the built-in defaults.
 * The [Serializable] mark lets instances go through the runtime's binary serializers.
 */
using System;
using System.Collections.Generic;

namespace landatia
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
        /// Nothing is validated: null names or negative amounts are stored as given.
        /// </summary>
        public ShippingAdjust(string _catalogName, string _market, decimal _amount)
        {
            this.catalogName = _catalogName;
            this.market = _market;
            this.amount = _amount;
        }

        /// <summary>
        /// Builds a new list on each call, so callers may edit it freely. It holds 7 US entries and
        /// 5 UK ones, and the UK set has no Video Games or Software row. Market is a plain "US" or
        /// "UK" string, so lookups have to match that text exactly.
        /// </summary>
        public static List<ShippingAdjust> GetDefaultList() {
            List<ShippingAdjust> ret = new List<ShippingAdjust>();

            ret.Add(new ShippingAdjust("Book", "US", (decimal)3.99));
            ret.Add(new ShippingAdjust("Music", "US", (decimal)2.98));
            ret.Add(new ShippingAdjust("Video", "US", (decimal)2.98));
            ret.Add(new ShippingAdjust("DVD", "US", (decimal)2.98));
            ret.Add(new ShippingAdjust("Video Games", "US", (decimal)2.98));
            ret.Add(new ShippingAdjust("Software", "US", (decimal)2.98));
            ret.Add(new ShippingAdjust("Other", "US", (decimal)4.99));

            ret.Add(new ShippingAdjust("Book", "UK", (decimal)2.80));
            ret.Add(new ShippingAdjust("Music", "UK", (decimal)1.26));
            ret.Add(new ShippingAdjust("Video", "UK", (decimal)2.80));
            ret.Add(new ShippingAdjust("DVD", "UK", (decimal)1.26));
            ret.Add(new ShippingAdjust("Other", "UK", (decimal)4.00));

            return ret;
        }
    }
}
