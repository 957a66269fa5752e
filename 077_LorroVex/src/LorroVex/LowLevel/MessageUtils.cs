// Written for this build: the fragmenting helper of the BLE link, absent from the decompiled sources.
using System;
using System.Collections.Generic;

namespace LorroVex.LowLevel
{
    /// <summary>
    /// Splits messages into BLE fragments and joins them again. Each fragment is one header byte
    /// followed by up to the given number of data bytes; bit 7 of the header marks the last fragment.
    /// </summary>
    internal class MessageUtils
    {
        private const byte LastPacketFlag = 0x80;

        internal IEnumerable<byte[]> GetFragmentData(byte[] data, int fragmentSize)
        {
            int offset = 0;
            do
            {
                int length = Math.Min(fragmentSize, data.Length - offset);
                byte[] fragment = new byte[length + 1];
                fragment[0] = offset + length >= data.Length ? LastPacketFlag : (byte)0;
                Array.Copy(data, offset, fragment, 1, length);
                offset += length;
                yield return fragment;
            }
            while (offset < data.Length);
        }

        internal bool IsLastPacket(byte[] payload)
        {
            return payload != null && payload.Length > 0 && (payload[0] & LastPacketFlag) != 0;
        }

        internal byte[] GetDefragmentedData(IList<byte[]> fragments)
        {
            var data = new List<byte>();
            foreach (byte[] fragment in fragments)
            {
                for (int i = 1; i < fragment.Length; i++)
                {
                    data.Add(fragment[i]);
                }
            }
            return data.ToArray();
        }
    }
}
