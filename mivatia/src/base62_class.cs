/*
 * Converts between longs and base62 strings written most significant digit first: decoding
 * multiplies by 62 and adds each character's index, and encoding prepends remainders.
 */
using System;

namespace mivatia
{
    /// <summary>
    /// Converts between numbers and base62 strings, digits 0-9, then A-Z, then a-z.
    /// </summary>
    public class base62_class
    {
        private const string digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        public static long get_number_from_base62_string ( string s )
        {
            long number = 0;
            foreach ( char c in s )
            {
                // Each step shifts the value one base62 place, so "1Z" gives 1 * 62 + 35 = 97.
                number = number * 62 + digits.IndexOf ( c );
            }
            return number;
        }

        public static string get_base62_string_from_number ( long number )
        {
            string s = "";
            // A do-while runs at least once, so 0 encodes as "0" rather than an empty string.
            do
            {
                // For 97: 97 % 62 = 35 gives 'Z', then 1 gives "1Z".
                s = digits [ ( int ) ( number % 62 ) ] + s;
                number = number / 62;
            }
            while ( number > 0 );
            return s;
        }
    }
}
