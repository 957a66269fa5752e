using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DeviceModel.HelperMethods
{
	public class ByteArrayHelper
	{
		/// <summary>
		/// Returns a new reversed array; for example {1,2,3} becomes {3,2,1}. The input is left
		/// unchanged.
		/// </summary>
		public static byte[] SwapArray(byte[] arr)
		{
			byte[] array = new byte[arr.Length];
			int num = arr.Length - 1;
			for (int num2 = 0; num2 < arr.Length; num2++)
			{
				array[num2] = arr[num];
				num--;
			}
			return array;
		}

		/// <summary>
		/// Pads up to four bytes with trailing zeros. isLittleEndian is ignored, and input longer
		/// than four bytes throws.
		/// </summary>
		public static byte[] FillBytes(byte[] value, bool isLittleEndian)
		{
			byte[] array = new byte[4];
			for (int num = 0; num < value.Length; num++)
			{
				array[num] = value[num];
			}
			for (int num2 = value.Length; num2 < 4; num2++)
			{
				array[num2] = 0;
			}
			return array;
		}

		public static List<byte> BitArrayToByteArray(BitArray bits)
		{
			// Rounds up to whole bytes; for example 9 bits need 2 bytes. An empty BitArray still
			// yields one byte.
			byte[] array = new byte[(bits.Length - 1) / 8 + 1];
			bits.CopyTo(array, 0);
			return array.ToList<byte>();
		}
	}
}
