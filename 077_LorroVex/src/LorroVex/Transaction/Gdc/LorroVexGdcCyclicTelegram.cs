using System;
using Google.Protobuf;
using GdcBluetoothBridge;
using LorroVex.Application;
using LorroVex.Transaction.Messages;

namespace LorroVex.Transaction.Gdc
{
    /// <summary>
    /// Represents the GDC cyclic transaction, received via notifications
    /// </summary>
    public class LorroVexGdcCyclicTelegram
    {
        private LorroVexGdcCyclicTelegramType _telegramType;
        private uint _objectNumber;
        private uint _shortStatus;
        private byte[] _longStatus;
        private float _valueFloat;
        private double _valueDouble;
        private uint _timestamp;
        private DateTime _rtcTimestamp;

        /// <summary>
        /// The type of cyclic application data that is being received, see <see cref="LorroVexGdcCyclicTelegramType"/> for details
        /// </summary>
        public LorroVexGdcCyclicTelegramType TelegramType
        {
            get => _telegramType;
            set => _telegramType = value;
        }

        /// <summary>
        /// Represents the object number, meaning the value that is taken from the request, in which parameter
        /// the notification message is valid, the data in the notification belongs to this parameter
        /// </summary>
        public uint ObjectNumber
        {
            get => _objectNumber;
            set => _objectNumber = value;
        }

        /// <summary>
        /// The short status of the cyclic notification, 2 bytes
        /// </summary>
        public uint ShortStatus
        {
            get => _shortStatus;
            set => _shortStatus = value;
        }

        /// <summary>
        /// The long status of the cyclic notification, 32 bytes
        /// </summary>
        public byte[] LongStatus
        {
            get => _longStatus;
            set => _longStatus = value;
        }

        /// <summary>
        /// The float value of the cyclic notification, 32 bits
        /// </summary>
        public float ValueFloat
        {
            get => _valueFloat;
            set => _valueFloat = value;
        }

        /// <summary>
        /// Represents the double value contained in the cyclic notification, 64 bits
        /// </summary>
        public double ValueDouble
        {
            get => _valueDouble;
            set => _valueDouble = value;
        }

        /// <summary>
        /// A timestamp that represents the exact time of the notification
        /// </summary>
        public uint Timestamp
        {
            get => _timestamp;
            set => _timestamp = value;
        }

        /// <summary>
        /// The DateTime format of the timestamp
        /// </summary>
        public DateTime RtcTimestamp
        {
            get => _rtcTimestamp;
            set => _rtcTimestamp = value;
        }

        /// <summary>
        /// Construct a <see cref="LorroVexGdcCyclicTelegram"/> notification object by a given <see cref="GdcCyclicTelegram"/> object
        /// </summary>
        /// <param name="cyclicTelegram">The <see cref="GdcCyclicTelegram"/> from which to construct the <see cref="LorroVexGdcCyclicTelegram"/></param>
        public LorroVexGdcCyclicTelegram(GdcCyclicTelegram cyclicTelegram)
        {
            // The protobuf telegram type is mapped to the application enum first; the remaining
            // fields are copied as they arrive.
            TelegramType = GdcMessageExtensions.ToCyclicTelegramType(cyclicTelegram.TelegramType);

            ObjectNumber = cyclicTelegram.ObjectNumber;
            ShortStatus = cyclicTelegram.ShortStatus;
            // Copied out of the immutable ByteString, so callers can change the array without
            // touching the protobuf message.
            LongStatus = cyclicTelegram.LongStatus.ToByteArray();
            ValueFloat = cyclicTelegram.ValueFloat;
            ValueDouble = cyclicTelegram.ValueDouble;
            Timestamp = cyclicTelegram.Timestamp;
            // Decoded eagerly, so a short or invalid timestamp fails the whole telegram
            // construction rather than a later property read.
            RtcTimestamp = DateTimeFromByteString(cyclicTelegram.RtcTimestamp);
        }

        /// <summary>
        /// Expects at least 8 bytes: year as 2 bytes, then month, day, hour, minute, second and
        /// hundredths of a second. Fewer bytes throw IndexOutOfRangeException; extra bytes are
        /// ignored.
        /// </summary>
        private DateTime DateTimeFromByteString(ByteString rtcTimestamp)
        {
            var timestamp = rtcTimestamp.ToByteArray();
            // BitConverter uses the platform byte order, so the two year bytes are read
            // little-endian only on little-endian hosts.
            var year = BitConverter.ToUInt16(new[] {timestamp[0], timestamp[1]}, 0);
            var month = timestamp[2];
            var day = timestamp[3];
            var hour = timestamp[4];
            var minute = timestamp[5];
            var second = timestamp[6];
            // The last byte counts hundredths, so 42 becomes 420 ms; values above 99 give 1000 or
            // more and make the DateTime constructor throw.
            var millisecond = timestamp[7] * 10;

            // Throws ArgumentOutOfRangeException for out-of-range parts such as month 0 or an
            // all-zero timestamp.
            var dateTimeFromTimestamp = new DateTime(year, month, day, hour, minute, second, millisecond);

            return dateTimeFromTimestamp;
        }
    }
}
