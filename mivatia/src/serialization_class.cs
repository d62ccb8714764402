using System;
using System.Runtime.InteropServices;

namespace mivatia
{
    /// <summary>
    /// Base of the classes sent as raw bytes: RawSerialize marshals the object's sequential layout.
    /// </summary>
    [StructLayout ( LayoutKind.Sequential )]
    public class serialization_class
    {
        public byte[] RawSerialize ( )
        {
            int size = Marshal.SizeOf ( this );
            IntPtr buffer = Marshal.AllocHGlobal ( size );
            try
            {
                Marshal.StructureToPtr ( this, buffer, false );
                byte[] raw = new byte[size];
                Marshal.Copy ( buffer, raw, 0, size );
                return raw;
            }
            finally
            {
                Marshal.FreeHGlobal ( buffer );
            }
        }
    }
}
