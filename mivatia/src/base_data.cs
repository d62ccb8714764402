using System;

namespace mivatia
{
    public class base_data
    {
        /// <summary>
        /// A string hash that is the same on every run and platform (unlike String.GetHashCode).
        /// </summary>
        public static int calculate_hash ( string s )
        {
            int hash = 0;
            unchecked
            {
                foreach ( char c in s )
                {
                    hash = hash * 31 + c;
                }
            }
            return hash;
        }
    }
}
