using System;

namespace mivatia
{
    /// <summary>
    /// Display strings for prices, ranks and conditions (the rules of landatia's melnenix).
    /// </summary>
    public class ui_helper_class
    {
        public static string shorten_condition_string ( offer.condition_enum condition )
        {
            switch ( condition )
            {
                case offer.condition_enum.NEW: return "N";
                case offer.condition_enum.USED_LIKE_NEW: return "LN";
                case offer.condition_enum.USED_VERY_GOOD: return "VG";
                case offer.condition_enum.USED_GOOD: return "G";
                case offer.condition_enum.USED_ACCEPTABLE: return "A";
                case offer.condition_enum.COLLECTIBLE_LIKE_NEW: return "CLN";
                case offer.condition_enum.COLLECTIBLE_VERY_GOOD: return "CVG";
                case offer.condition_enum.COLLECTIBLE_GOOD: return "CG";
                case offer.condition_enum.COLLECTIBLE_ACCEPTABLE: return "CA";
                case offer.condition_enum.USED_REFURBISHED: return "UR";
                case offer.condition_enum.REFURBISHED: return "R";
            }
            return "";
        }

        /// <summary>
        /// The price is in hundredths: 1234 gives "12.34" and 7 gives "0.07"; 16777215 (no price)
        /// gives "". The sign follows the market, "$" for any other.
        /// </summary>
        public static string convert_price_as_string ( long value, bool show_currency_sign_flag, market_class.market_enum market )
        {
            if ( value == 16777215 )
            {
                return "";
            }
            string price = ( value / 100 ).ToString ( ) + "." + ( value % 100 ).ToString ( ).PadLeft ( 2, '0' );
            if ( !show_currency_sign_flag )
            {
                return price;
            }
            switch ( market )
            {
                case market_class.market_enum.UK: return "£" + price;
                case market_class.market_enum.FR:
                case market_class.market_enum.DE: return "€" + price;
                case market_class.market_enum.JP: return "¥" + price;
            }
            return "$" + price;
        }

        /// <summary>
        /// A rank in thousands: 350 gives "350K", 2500 "2.5M", 1050 "1M"; 16383 (no rank) gives "".
        /// Without the flag the rank is exact and is first cut down to thousands.
        /// </summary>
        public static string convert_rank ( long value, bool rank_in_thousands_flag )
        {
            if ( rank_in_thousands_flag && value == 16383 )
            {
                return "";
            }
            if ( !rank_in_thousands_flag )
            {
                value = value / 1000;
            }
            if ( value > 999 )
            {
                long remainder = value % 1000;
                return ( value / 1000 ).ToString ( ) + ( remainder > 99 ? "." + remainder.ToString ( ).Substring ( 0, 1 ) : "" ) + "M";
            }
            return value.ToString ( ) + "K";
        }
    }
}
