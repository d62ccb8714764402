// Stand-in for Xceed.Compression.QuickCompression (Xceed Compression for .NET CF): a gzip round trip through System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;

namespace Xceed.Compression
{
    public static class QuickCompression
    {
        /// <summary>
        /// Compresses the whole buffer; Decompress gives it back.
        /// </summary>
        public static byte[] Compress(byte[] buffer)
        {
            using (MemoryStream compressed = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(compressed, CompressionMode.Compress, true))
                {
                    gzip.Write(buffer, 0, buffer.Length);
                }
                return compressed.ToArray();
            }
        }

        public static byte[] Decompress(byte[] buffer)
        {
            using (GZipStream gzip = new GZipStream(new MemoryStream(buffer), CompressionMode.Decompress))
            using (MemoryStream decompressed = new MemoryStream())
            {
                gzip.CopyTo(decompressed);
                return decompressed.ToArray();
            }
        }
    }
}
