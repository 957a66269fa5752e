// Written for this build: the checksum helper that GdcRequest.Bytes calls, absent from the decompiled sources.
using System;

namespace SYSALIX.Library
{
    /// <summary>
    /// Checksums of gdc telegrams
    /// </summary>
    public static class GdcChecksum
    {
        /// <summary>
        /// Additive 16 bit checksum: sum of the first <paramref name="length"/> bytes, kept to 16 bits
        /// </summary>
        public static ushort GdcAdditive16(byte[] bytes, int length)
        {
            ushort checksum = 0;
            for (int i = 0; i < length; i++)
            {
                checksum += bytes[i];
            }
            return checksum;
        }
    }
}
