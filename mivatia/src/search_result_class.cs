using System;

namespace mivatia
{
    /// <summary>
    /// The outcome of a database or live search. A new result is not a success until a search
    /// sets operation_result.
    /// </summary>
    public class search_result_class
    {
        public enum operation_code
        {
            RECORD_NOT_FOUND,
            FOUND,
            DUPLICATES_FOUND,
            FILE_ERROR,
            SOMETHING_BROKE,
            DATABASE_NOT_READY,
            RETRY_CALL,
        };

        public operation_code operation_result = operation_code.RECORD_NOT_FOUND;
        public market_class.market_enum market = market_class.market_enum.UNKNOWN;
        public string search_term = "";

        public search_result_class ( )
        {
        }

        public search_result_class ( market_class.market_enum _market, string _search_term )
        {
            market = _market;
            search_term = _search_term;
        }
    }

    public class asin_multiple_search_result_class : search_result_class
    {
        public asin_list_class list = new asin_list_class ( );

        /// <summary>
        /// The entry with this asin in this market, or null when the list has none.
        /// </summary>
        public asin_class this [ string asin, market_class.market_enum market ]
        {
            get
            {
                foreach ( asin_class a in list )
                {
                    if ( a.static_object.asin == asin && a.static_object.market_id == market )
                    {
                        return a;
                    }
                }
                return null;
            }
        }
    }

    public class asin_single_search_result_class : search_result_class
    {
        public asin_class asin = new asin_class ( );
    }

    /// <summary>
    /// A record position found in an index file, with the code and barcode type stored there.
    /// </summary>
    public class position_search_result_class : search_result_class
    {
        public long data_position = -1;
        public long code = -1;
        public barcode_works_class.barcode_types_enum barcode_type = barcode_works_class.barcode_types_enum.UNKNOWN;
    }
}
