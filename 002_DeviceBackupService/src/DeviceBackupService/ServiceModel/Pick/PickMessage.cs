// Stand-in written from its callers (PickRecordParser): the transport header of a detailed backup
// record, naming the device it was read from. Its byte layout is this build's own: the serial
// number and the label, 16 ASCII bytes each and padded with zeros, then the time the record was
// taken (seconds since 1970, 4 bytes, little-endian).
using System;
using System.Text;
using LogLibrary;

namespace DeviceBackupService.ServiceModel.Pick
{
    internal class PickMessage
    {
        public const int FieldLength = 16;
        public const int HeaderLength = 2 * FieldLength + 4;

        private readonly ILogger logger;

        public PickMessage(ILogger logger)
        {
            this.logger = logger;
        }

        public string Serial { get; private set; } = string.Empty;

        public string Label { get; private set; } = string.Empty;

        public DateTimeOffset Created { get; private set; }

        /// <summary>
        /// Reads the header from the start of the buffer and returns its length.
        /// </summary>
        public int Parse(byte[] buffer)
        {
            if (buffer.Length < HeaderLength)
                throw new ArgumentException("The record is shorter than its header.", nameof(buffer));

            Serial = ReadText(buffer, 0);
            Label = ReadText(buffer, FieldLength);
            uint seconds = BitConverter.ToUInt32(buffer, 2 * FieldLength);
            if (!BitConverter.IsLittleEndian)
                seconds = System.Buffers.Binary.BinaryPrimitives.ReverseEndianness(seconds);
            Created = DateTimeOffset.FromUnixTimeSeconds(seconds);
            return HeaderLength;
        }

        private static string ReadText(byte[] buffer, int offset)
        {
            return Encoding.ASCII.GetString(buffer, offset, FieldLength).TrimEnd('\0', ' ');
        }
    }
}
