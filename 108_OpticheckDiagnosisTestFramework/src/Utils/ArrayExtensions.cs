/*
 * Byte-array helpers. ToHexString renders bytes as one hex string. GetSubArray cuts a slice and
 * returns a zero-filled array instead of throwing when the range or source is invalid. Fixed-width
 * wrappers call it for 2-, 3-, 4- and 8-byte values.
 */
using System;
using System.Runtime.CompilerServices;

namespace OpticheckDiagnosis.TestFramework.Utils
{
    public static class ArrayExtensions
    {
        public static string ToHexString(this byte[] @this)
        {
            // BitConverter gives "0A-FF" with upper-case letters; removing the dashes leaves
            // "0AFF".
            return BitConverter.ToString(@this).Replace("-", string.Empty);
        }

        /// <summary>
        /// Следит за упрощением расчетов тестера.
        /// При любых ошибках эта функция будет возвращать нулевой массив.
        /// При слишком большом куске массива будет что-то часть,без ошибок выполнения.
        /// Такое себе ангельское программирование.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArray(this byte[] @this, uint startIndex, uint length)
        {
            // A null source yields a single zero byte, not an array of the requested length.
            if (@this == null)
            {
                return new byte[1];
            }
            // Example with a 4-byte array: start 1, length 2 copies bytes 1 and 2; start 3, length
            // 2 fails the end check because 3 + 2 = 5 > 4.
            if (startIndex < @this.Length && length > 0 && (startIndex + length) <= @this.Length)
            {
                var data = new byte[length];
                Buffer.BlockCopy(@this, (int)startIndex, data, 0, (int)length);
                return data;
            }
            // An out-of-range request with a nonzero length gets a zero-filled array of exactly
            // that length. The start 3, length 2 case above returns two zero bytes, so callers
            // still get the width they asked for.
            if (length > 0)
            {
                return new byte[length];
            }
            // A zero length always ends here with one zero byte, even for a valid start index.
            return new byte[1];
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArrayInt16(this byte[] @this, uint startIndex = 0)
        {
            return @this.GetSubArray(startIndex, sizeof(short));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArrayUInt16(this byte[] @this, uint startIndex = 0)
        {
            return @this.GetSubArray(startIndex, sizeof(ushort));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArrayInt24(this byte[] @this, uint startIndex = 0)
        {
            // Three bytes for a 24-bit value; the signed and unsigned variants take the same bytes
            // and leave the interpretation to the caller.
            return @this.GetSubArray(startIndex, 3);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArrayUInt24(this byte[] @this, uint startIndex = 0)
        {
            return @this.GetSubArray(startIndex, 3);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArrayInt32(this byte[] @this, uint startIndex = 0)
        {
            return @this.GetSubArray(startIndex, sizeof(int));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArrayUInt32(this byte[] @this, uint startIndex = 0)
        {
            return @this.GetSubArray(startIndex, sizeof(uint));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArrayFloat32(this byte[] @this, uint startIndex = 0)
        {
            return @this.GetSubArray(startIndex, 4);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static byte[] GetSubArrayFloat64(this byte[] @this, uint startIndex = 0)
        {
            return @this.GetSubArray(startIndex, 8);
        }
    }
}
