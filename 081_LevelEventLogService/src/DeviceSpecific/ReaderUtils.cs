namespace Level.EventLog.Service.DeviceSpecific
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Cryptography;
    using HMI.Core;
    using HMI.Core.Services;
    using Level.EventLog.Service.Operations;
    using Level.EventLog.Service.Util;

    public static class ReaderUtils
    {
        private const int EVENTLOG_BLOCK_SIZE = 20;

        // Offset of the EventID within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_EVENT_ID_OFFSET = 0;

        // Size of the EventID field within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_EVENT_ID_SIZE = 2;

        // Offset of the NAMURLevel within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_NAMUR_LEVEL_OFFSET = 2;

        // Size of the NAMURLevel field within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_NAMUR_LEVEL_SIZE = 1;

        // Offset of the IsActive within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_IS_ACTIVE_OFFSET = 3;

        // Size of the IsActive field within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_IS_ACTIVE_SIZE = 1;

        // Offset of the Timestamp within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_TIMESTAMP_OFFSET = 4;

        // Size of the Timestamp field within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_TIMESTAMP_SIZE = 4;

        // Offset of the SpecificNumber within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_SPECIFIC_NUMBER_OFFSET = 8;

        // Size of the SpecificNumber field within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_SPECIFIC_NUMBER_SIZE = 4;

        // Offset of the ProducerMcu within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_PRODUCER_MCU_OFFSET = 12;

        // Size of the ProducerMcu field within an EventLogStructure
        private const int EVENTLOG_STRUCTURE_PRODUCER_MCU_SIZE = 1;

        // Size of an EventLogStructure in bytes
        private const int EVENTLOG_STRUCTURE_SIZE = 13;

        public static List<OptiwaveLogData> DecodeLogEntries(string logEntries)
        {
            int currentOffset = 0;
            string chunk;
            var hexBytes = new byte[EVENTLOG_STRUCTURE_SIZE];
            var entries = new List<OptiwaveLogData>();

            while (currentOffset < logEntries.Length)
            {
                chunk = logEntries.Substring(currentOffset, EVENTLOG_STRUCTURE_SIZE * 2);

                if (currentOffset == 0)
                {
                    Debug.WriteLine(OperationsDebug.NAMURLOG_CHUNK_DEBUG, chunk);
                }

                hexBytes = ConvertHexStringToByteArray(chunk);
                if (!hexBytes.All(b => b == 0x00))
                {
                    entries.Add(
                    new OptiwaveLogData
                    {
                        EventID = System.BitConverter.ToUInt16(ReaderUtils.SwapOrder(hexBytes, EVENTLOG_STRUCTURE_EVENT_ID_OFFSET, EVENTLOG_STRUCTURE_EVENT_ID_SIZE), 0),
                        NamurLevel = ReaderUtils.SwapOrder(hexBytes, EVENTLOG_STRUCTURE_NAMUR_LEVEL_OFFSET, EVENTLOG_STRUCTURE_NAMUR_LEVEL_SIZE)[0],
                        IsActive = System.BitConverter.ToBoolean(ReaderUtils.SwapOrder(hexBytes, EVENTLOG_STRUCTURE_IS_ACTIVE_OFFSET, EVENTLOG_STRUCTURE_IS_ACTIVE_SIZE), 0),
                        Timestamp = System.BitConverter.ToUInt32(ReaderUtils.SwapOrder(hexBytes, EVENTLOG_STRUCTURE_TIMESTAMP_OFFSET, EVENTLOG_STRUCTURE_TIMESTAMP_SIZE), 0),
                        SpecificNumber = chunk.Substring(EVENTLOG_STRUCTURE_SPECIFIC_NUMBER_OFFSET * 2, 8),
                        ProducerMcu = ReaderUtils.SwapOrder(hexBytes, EVENTLOG_STRUCTURE_PRODUCER_MCU_OFFSET, EVENTLOG_STRUCTURE_PRODUCER_MCU_SIZE)[0]
                    });
                }

                currentOffset += EVENTLOG_STRUCTURE_SIZE * 2;
            }

            return entries;
        }

        private static byte[] SwapOrder(byte[] bytes, int offset, int length)
        {
            var newBytes = new byte[length];

            Buffer.BlockCopy(bytes, offset, newBytes, 0, length);

            // If encoded in big-endian, performed on a bigendian machine - no swap needed 
            // Assuming encoded in big-endian - swap if performed on little-endian machine
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(newBytes);
            }

            return newBytes;
        }

        private static byte[] ConvertHexStringToByteArray(string hexString)
        {
            if (hexString.Length % 2 != 0)
            {
                throw new ArgumentException(OperationsDebug.NAMUR_LOG_ERROR1);
            }

            var bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }

            return bytes;
        }
    }
}
