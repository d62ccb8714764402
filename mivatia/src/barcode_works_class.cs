using System;
using System.Globalization;

namespace mivatia
{
    /// <summary>
    /// Sorts search input into ASIN, barcode or title, and converts between ISBN-10, ISBN-13 and
    /// EAN-13 (the same conversions as landatia's Barcode_Works).
    /// </summary>
    public class barcode_works_class
    {
        /// <summary>
        /// UPC and EAN are 0 and 1: the bindex record keeps the type in its lowest bit.
        /// </summary>
        public enum barcode_types_enum : sbyte
        {
            UNKNOWN = -1,
            UPC = 0,
            EAN = 1,
        };

        public enum search_types
        {
            TITLE,
            BARCODE,
            ASIN,
        };

        public class search_type_result
        {
            public search_types search_type = search_types.TITLE;
            public ulong code = 0;
            public barcode_types_enum barcode_type = barcode_types_enum.UNKNOWN;
            public string search_term = "";
        }

        /// <summary>
        /// 10 characters: an ISBN-10 (nine digits, then a digit or X) becomes its ISBN-13 barcode,
        /// other letters-and-digits codes are ASINs; with the flag set every 10-character code is
        /// an ASIN. 12 digits: UPC. 13 digits: EAN or ISBN-13. Input that fits none of these is
        /// retried without dashes as a 10- or 13-character code; anything else is a title.
        /// </summary>
        public static search_type_result determine_search_type_and_format_search_term ( string term, bool evaluate_10_digit_codes_as_asins )
        {
            search_type_result str = new search_type_result ( );
            str.search_term = term.Trim ( );
            if ( !classify ( str, str.search_term, evaluate_10_digit_codes_as_asins, true ) )
            {
                classify ( str, str.search_term.Replace ( "-", "" ), evaluate_10_digit_codes_as_asins, false );
            }
            return str;
        }

        private static bool classify ( search_type_result str, string data, bool evaluate_10_digit_codes_as_asins, bool first_pass )
        {
            switch ( data.Length )
            {
                case 10:
                    if ( !evaluate_10_digit_codes_as_asins && is_digits ( data.Substring ( 0, 9 ) ) && ( is_digits ( data.Substring ( 9 ) ) || data [ 9 ] == 'X' || data [ 9 ] == 'x' ) )
                    {
                        return set_barcode ( str, decode_isbn_to_isbn13 ( data ), barcode_types_enum.EAN );
                    }
                    if ( evaluate_10_digit_codes_as_asins || ( is_letters_and_digits ( data ) && data.IndexOfAny ( "0123456789".ToCharArray ( ) ) != -1 ) )
                    {
                        str.search_type = search_types.ASIN;
                        str.search_term = data.ToUpper ( );
                        return true;
                    }
                    return false;
                case 12:
                    if ( first_pass && is_digits ( data ) )
                    {
                        return set_barcode ( str, data, barcode_types_enum.UPC );
                    }
                    return false;
                case 13:
                    if ( is_digits ( data ) )
                    {
                        return set_barcode ( str, data, barcode_types_enum.EAN );
                    }
                    return false;
            }
            return false;
        }

        private static bool set_barcode ( search_type_result str, string code, barcode_types_enum barcode_type )
        {
            str.search_type = search_types.BARCODE;
            str.code = ulong.Parse ( code );
            str.barcode_type = barcode_type;
            str.search_term = code;
            return true;
        }

        private static bool is_digits ( string s )
        {
            ulong number;
            return ulong.TryParse ( s, NumberStyles.None, CultureInfo.InvariantCulture, out number );
        }

        private static bool is_letters_and_digits ( string s )
        {
            foreach ( char c in s )
            {
                if ( !( ( c >= '0' && c <= '9' ) || ( c >= 'A' && c <= 'Z' ) || ( c >= 'a' && c <= 'z' ) ) )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the check digit of an ISBN-10, a UPC-A or an EAN-13; other lengths are invalid.
        /// </summary>
        public static bool is_valid_barode ( string code )
        {
            try
            {
                int sum = 0;
                switch ( code.Length )
                {
                    case 10:
                        for ( int i = 0; i < 9; i++ )
                        {
                            sum += ( code [ i ] - '0' ) * ( 10 - i );
                        }
                        sum += ( code [ 9 ] == 'X' || code [ 9 ] == 'x' ) ? 10 : code [ 9 ] - '0';
                        return sum % 11 == 0;
                    case 12:
                        for ( int i = 0; i < 11; i++ )
                        {
                            sum += ( code [ i ] - '0' ) * ( i % 2 == 0 ? 3 : 1 );
                        }
                        return ( 10 - sum % 10 ) % 10 == code [ 11 ] - '0';
                    case 13:
                        for ( int i = 0; i < 13; i++ )
                        {
                            sum += ( code [ i ] - '0' ) * ( i % 2 == 0 ? 1 : 3 );
                        }
                        return sum % 10 == 0;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Drops the 3-digit prefix and the EAN check digit and appends the ISBN-10 check digit
        /// (X for 10): 9780306406157 gives 0306406152.
        /// </summary>
        public static string decode_ean13_to_isbn ( string code )
        {
            string core = code.Substring ( 3, 9 );
            int sum = 0;
            for ( int i = 0; i < 9; i++ )
            {
                sum += ( core [ i ] - '0' ) * ( 10 - i );
            }
            int check = ( 11 - sum % 11 ) % 11;
            return core + ( check == 10 ? "X" : check.ToString ( ) );
        }

        /// <summary>
        /// "978" and the first 9 characters, with a new EAN check digit: 0306406152 gives
        /// 9780306406157.
        /// </summary>
        public static string decode_isbn_to_isbn13 ( string code )
        {
            string s = "978" + code.Substring ( 0, 9 );
            int sum = 0;
            for ( int i = 0; i < 12; i++ )
            {
                sum += ( s [ i ] - '0' ) * ( i % 2 == 0 ? 1 : 3 );
            }
            return s + ( ( 10 - sum % 10 ) % 10 ).ToString ( );
        }
    }
}
