/*
 * Builds a wire message by placing a header, which records the payload's type name and byte
 * length, in front of the payload's raw serialized bytes.
 */
using System.Runtime.InteropServices;
using mivatia;
using System.IO;

namespace mivatia.transmission_classes
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class message_class : serialization_class
    {
        [MarshalAs(UnmanagedType.I4)]
        public int payload_size = 0;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string payload_type;

        /// <summary>
        /// The header fields are filled before the header is serialized, so the result is the
        /// header bytes followed by the payload bytes.
        /// </summary>
        public byte[] pack(serialization_class sc)
        {
            MemoryStream ms = new MemoryStream();
            byte[] b = sc.RawSerialize();
            payload_type = sc.ToString();
            payload_size = b.Length;
            byte[] header_bytes = RawSerialize();
            ms.Write(header_bytes, 0, header_bytes.Length);
            ms.Write(b, 0, b.Length);
            return ms.ToArray();
        }
    }
}
