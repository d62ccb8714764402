/*
 * Stores a title as one length byte followed by 6-bit character codes packed most significant bit
 * first. compress writes that layout and uncompress reads it back from a stream, so both must
 * agree on the (length * 6 + 7) / 8 packed bytes after the length byte.
 */
using System;
using System.IO;

namespace mivatia
{
    /// <summary>
    /// Packs an upper-case ASCII title into 6 bits per character (codes 32 to 95), after one
    /// length byte. Characters outside that range are stored as '?'.
    /// </summary>
    public class title_compression_class
    {
        public static byte[] compress ( byte[] title, int length )
        {
            // A title longer than 255 characters is cut to 255 so its length fits the single
            // length byte, and uncompress then returns only those 255.
            length = Math.Min ( Math.Min ( length, title.Length ), 255 );
            // Example: 3 characters take 18 bits, so the array is 1 + (18 + 7) / 8 = 4 bytes, and
            // its last byte holds 2 data bits.
            byte[] packed = new byte[1 + ( length * 6 + 7 ) / 8];
            packed [ 0 ] = ( byte ) length;
            int bits = 0;
            int bit_count = 0;
            int pos = 1;
            for ( int i = 0; i < length; i++ )
            {
                int c = title [ i ];
                // Lower-case letters (97 and up) and control characters fall outside the range too
                // and come back as '?'.
                if ( c < 32 || c > 95 )
                {
                    c = '?';
                }
                bits = ( bits << 6 ) | ( c - 32 );
                bit_count += 6;
                while ( bit_count >= 8 )
                {
                    bit_count -= 8;
                    packed [ pos++ ] = ( byte ) ( bits >> bit_count );
                }
            }
            if ( bit_count > 0 )
            {
                // The leftover bits are moved to the top of the last byte with zeros below them,
                // and uncompress never decodes that padding.
                packed [ pos ] = ( byte ) ( bits << ( 8 - bit_count ) );
            }
            return packed;
        }

        public static byte[] uncompress ( BinaryReader br )
        {
            int length = br.ReadByte ( );
            // If the stream ends early, ReadBytes returns fewer bytes, and the loop below then
            // indexes past the array and throws IndexOutOfRangeException.
            byte[] packed = br.ReadBytes ( ( length * 6 + 7 ) / 8 );
            byte[] title = new byte[length];
            int bits = 0;
            int bit_count = 0;
            int pos = 0;
            for ( int i = 0; i < length; i++ )
            {
                while ( bit_count < 6 )
                {
                    bits = ( bits << 8 ) | packed [ pos++ ];
                    bit_count += 8;
                }
                bit_count -= 6;
                // Adding 32 reverses the packing: code 0 gives a space (32) and code 63 gives '_'
                // (95).
                title [ i ] = ( byte ) ( ( ( bits >> bit_count ) & 63 ) + 32 );
            }
            return title;
        }
    }
}
