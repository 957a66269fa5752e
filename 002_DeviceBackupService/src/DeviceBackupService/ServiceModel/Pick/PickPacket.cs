// Stand-in written from its callers (PickRecordParser, FactoryRestoreService): one entry of a
// detailed backup record, the value of one device object. Its byte layout is this build's own:
// object number (2 bytes), sub number (1 byte), PickDataType (1 byte) and payload length (2 bytes),
// little-endian, then the payload.
using System;

namespace DeviceBackupService.ServiceModel.Pick
{
    internal class PickPacket
    {
        public const int HeaderLength = 6;

        public int Id { get; set; }

        public int MessageType { get; set; }

        public PickDataType DataType { get; set; } = PickDataType.BYTE_ARRAY;

        public int Length { get; set; }

        public byte[] Payload { get; set; }

        /// <summary>
        /// The payload is complete and fits the data type: fixed-size types need their own size,
        /// byte arrays take any length.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (Payload == null || Payload.Length != Length)
                    return false;

                switch (DataType)
                {
                    case PickDataType.UINT8:
                    case PickDataType.INT8:
                        return Length == 1;
                    case PickDataType.UINT16:
                    case PickDataType.INT16:
                        return Length == 2;
                    case PickDataType.INT32:
                    case PickDataType.UINT32:
                    case PickDataType.FLOAT:
                        return Length == 4;
                    case PickDataType.DOUBLE:
                    case PickDataType.IDENT_STRUCT:
                        return Length == 8;
                    case PickDataType.DATE_T:
                        return Length == 6;
                    case PickDataType.BYTE_ARRAY:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Reads the entry at offset and returns the bytes it takes. A payload that runs past the
        /// end of the buffer is cut there, which leaves the entry invalid.
        /// </summary>
        public int ParseHeader(byte[] buffer, int offset)
        {
            if (buffer.Length - offset < HeaderLength)
                throw new ArgumentException("The record ends inside an entry header.", nameof(buffer));

            Id = buffer[offset] | buffer[offset + 1] << 8;
            MessageType = buffer[offset + 2];
            DataType = (PickDataType)buffer[offset + 3];
            Length = buffer[offset + 4] | buffer[offset + 5] << 8;

            int available = Math.Min(Length, buffer.Length - offset - HeaderLength);
            Payload = new byte[available];
            Array.Copy(buffer, offset + HeaderLength, Payload, 0, available);
            return HeaderLength + available;
        }

        public override string ToString()
        {
            return Id + "." + MessageType;
        }
    }
}
