/*
 * Static byte helpers: SwapArray returns a reversed copy, FillBytes pads an array to four bytes,
 * and BitArrayToByteArray packs bits into bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DeviceModel.HelperMethods
{
	public class ByteArrayHelper
	{
		public static byte[] SwapArray(byte[] arr)
		{
			byte[] reversed = new byte[arr.Length];
			int sourceIndex = arr.Length - 1;
			for (int i = 0; i < arr.Length; i++)
			{
				reversed[i] = arr[sourceIndex];
				sourceIndex--;
			}
			return reversed;
		}

		public static byte[] FillBytes(byte[] value, bool isLittleEndian)
		{
			// Value must hold at most four bytes, so that every index fits; {1,2} becomes
			// {1,2,0,0}.
			byte[] result = new byte[4];
			for (int i = 0; i < value.Length; i++)
			{
				result[i] = value[i];
			}
			for (int i = value.Length; i < 4; i++)
			{
				result[i] = 0;
			}
			return result;
		}

		public static List<byte> BitArrayToByteArray(BitArray bits)
		{
			// Rounds the bit count up to whole bytes: 9 bits give 8/8+1 = 2 bytes, 8 bits give 1.
			byte[] bytes = new byte[(bits.Length - 1) / 8 + 1];
			bits.CopyTo(bytes, 0);
			return bytes.ToList<byte>();
		}
	}
}
