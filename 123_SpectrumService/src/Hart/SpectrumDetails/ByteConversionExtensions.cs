/*
 * Reads a uint, int, short, float or long out of a byte sequence at a given offset and length,
 * optionally reversing the byte order first; any other type throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Spectrum.Service.Hart.SpectrumDetails
{
    internal static class ByteConversionExtensions
    {
        internal static T ReadValue<T>(this IEnumerable<byte> bytes, int startindex, int length, bool isLittleEndian)
        {
            byte[] data;
            var returnvalue = default(T);
            data = bytes.Skip(startindex).Take(length).ToArray();
            // When the flag is set the slice is reversed, and BitConverter then reads it in the
            // machine's native order; on a little-endian machine the bytes 00 00 01 02 read as
            // uint give 258.
            if (isLittleEndian)
            {
                Array.Reverse(data);
            }

            if (typeof(T) == typeof(uint))
            {
                // A slice shorter than the type's width, as when the sequence runs out, makes
                // BitConverter throw.
                returnvalue = (T)Convert.ChangeType(BitConverter.ToUInt32(data, 0), typeof(T));
            }
            else if (typeof(T) == typeof(int))
            {
                returnvalue = (T)Convert.ChangeType(BitConverter.ToInt32(data, 0), typeof(T));
            }
            else if (typeof(T) == typeof(short))
            {
                returnvalue = (T)Convert.ChangeType(BitConverter.ToInt16(data, 0), typeof(T));
            }
            else if (typeof(T) == typeof(float))
            {
                returnvalue = (T)Convert.ChangeType(BitConverter.ToSingle(data, 0), typeof(T));
            }
            else if (typeof(T) == typeof(long))
            {
                returnvalue = (T)Convert.ChangeType(BitConverter.ToInt64(data, 0), typeof(T));
            }
            else
            {
                throw new NotImplementedException("Value of the given Type is not relevant.");
            }

            return returnvalue;
        }
    }
}
