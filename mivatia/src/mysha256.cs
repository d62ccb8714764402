using System;
using System.Security.Cryptography;

namespace mivatia
{
    /// <summary>
    /// HMAC-SHA256 keyed with the AWS secret, for request signing.
    /// </summary>
    public class mysha256
    {
        private byte[] key;

        public mysha256 ( byte[] _key )
        {
            key = _key;
        }

        public byte[] compute_hash ( byte[] data )
        {
            using ( HMACSHA256 hmac = new HMACSHA256 ( key ) )
            {
                return hmac.ComputeHash ( data );
            }
        }
    }
}
