using System;
using GdcLib.Utilities;

namespace GdcLib
{
    /// <summary>
    ///     Represents a GDC (S) request
    /// </summary>
    public class GdcRequest
    {
        #region Private Backing Fields

        private byte controlByte;
        private ushort objectNumber;
        private byte subNumber;
        private byte[] data;

        #endregion
        /// <summary>
        ///     The request/response type
        /// </summary>
        public RequestType Type { get; }

        /// <summary>
        ///     The standard request type or None if Type != RequestType.Standard
        /// </summary>
        public RequestStandardType StandardType { get; private set; }

        /// <summary>
        ///     The restart type or None if no restart is requested
        /// </summary>
        public RequestRestartType RestartType { get; private set; }

        /// <summary>
        ///     The Broadcast Request Type or None if Type != RequestType.Broadcast
        /// </summary>
        public RequestBroadcastType BroadcastType { get; private set; }

        /// <summary>
        ///     Destination Object Number
        /// </summary>
        public ushort ObjectNumber => objectNumber;

        /// <summary>
        ///     Destination Object Sub Number
        /// </summary>
        public byte SubNumber => subNumber;

        public byte ControlByte
        {
            get => controlByte;
            set
            {
                controlByte = value;
                UpdateRequestMetadata();
            }
        }

        /// <summary>
        ///     Data field.  Max length 128 bytes
        /// </summary>
        public byte[] Data
        {
            get => data;
            private set => data = value;
        }

        /// <summary>
        /// Recomputes the subtypes from the low nibble of the control byte; every call first resets
        /// all three to None, so a type other than Standard or Broadcast leaves them None.
        /// </summary>
        private void UpdateRequestMetadata()
        {
            StandardType = RequestStandardType.None;
            RestartType = RequestRestartType.None;
            BroadcastType = RequestBroadcastType.None;

            switch (Type)
            {
                case RequestType.Standard:
                    // Only a low nibble of exactly 1 means Read; every other value, including 0
                    // and 2 to 15, is treated as Write.
                    StandardType = (controlByte & 0x0F) == 1 ? RequestStandardType.Read : RequestStandardType.Write;
                    break;

                case RequestType.Broadcast:
                    switch (controlByte & 0x0F)
                    {
                        case 0:
                            BroadcastType = RequestBroadcastType.BroadcastTypeMessage;
                            break;

                        case 1:
                            BroadcastType = RequestBroadcastType.BroadcastTypeRequestColdstart;
                            break;

                        case 2:
                            BroadcastType = RequestBroadcastType.BroadcastTypeColdstartIsRunning;
                            break;

                        // Nibble 3 is the only case that also sets a restart type; the other
                        // broadcast codes leave RestartType at None.
                        case 3:
                            RestartType = RequestRestartType.Warmstart;
                            BroadcastType = RequestBroadcastType.BroadcastTypeRequestWarmstart;
                            break;

                        case 4:
                            BroadcastType = RequestBroadcastType.BroadcastTypeWarmstartIsRunning;
                            break;

                        case 5:
                            BroadcastType = RequestBroadcastType.BroadcastTypeUnused1;
                            break;

                        case 6:
                            BroadcastType = RequestBroadcastType.BroadcastTypeWarmstartFinished;
                            break;

                        case 7:
                            BroadcastType = RequestBroadcastType.BroadcastTypeResetErrors;
                            break;

                        case 8:
                            BroadcastType = RequestBroadcastType.BroadcastTypeGiveBusControl;
                            break;

                        case 9:
                            BroadcastType = RequestBroadcastType.BroadcastTypePowerFail;
                            break;
                        case 10:
                            BroadcastType = RequestBroadcastType.BroadcastTypeDelayedResponse;
                            break;
                        case 11:
                            BroadcastType = RequestBroadcastType.BroadcastTypeInformation;
                            break;
                        case 12:
                            BroadcastType = RequestBroadcastType.BroadcastTypeDiagnosticData;
                            break;
                        case 13:
                            BroadcastType = RequestBroadcastType.BroadcastTypeGdcSCyclicData;
                            break;
                        case 14:
                            BroadcastType = RequestBroadcastType.BroadcastTypeReserved1;
                            break;
                        case 15:
                            BroadcastType = RequestBroadcastType.BroadcastTypeInternalDebugging;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Serializes the request into the layout read by FromByteArray
        /// </summary>
        public byte[] ToByteArray()
        {
            // Five header bytes (type, object number high and low, sub number, control byte)
            // followed by the data; a null Data yields just the header.
            byte[] byteArray = new byte[(Data == null ? 0 : Data.Length) + 5];
            byteArray[0] = (byte)Type;
            byteArray[1] = (byte)((objectNumber >> 8) & 0xFF);
            byteArray[2] = (byte)((objectNumber >> 0) & 0xFF);
            byteArray[3] = subNumber;
            byteArray[4] = ControlByte;

            if (Data != null && Data.Length > 0)
                Array.Copy(Data, 0, byteArray, 5, Data.Length);

            return byteArray;
        }

        /// <summary>
        /// Construct a standard from a byte[]
        /// </summary>
        /// <param name="array">Received byte array</param>
        public static GdcRequest FromByteArray(byte[] array)
        {
            // The array must hold at least five bytes or indexing throws; the object number is
            // read high byte first, matching ToByteArray.
            var request = new GdcRequest(
                (RequestType)array[0],
                (ushort)(array[1] << 8 | array[2]),
                array[3],
                array[4]
            );

            // With exactly five bytes Data keeps the empty array set by the constructor, so Data
            // is never null after this method.
            if (array.Length > 5)
            {
                request.Data = new byte[array.Length - 5];
                Array.Copy(array, 5, request.Data, 0, array.Length - 5);
            }

            return request;
        }

        /// <summary>
        ///     Gets the Bytes in this GDC Request as a byte[] array
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                var messageLength = Data != null ? Data.Length : 0;
                var bytes = new byte[messageLength + 8];

                // The type occupies the top three bits and the low bits are fixed at 0x02; a type
                // value above 7 loses its high bits in the byte cast.
                bytes[0] = (byte)((byte)Type << 5 | 0x02);
                // The length byte counts the six header bytes plus data, excluding the checksum;
                // with 4 data bytes it is 10 and the telegram is 12 bytes long.
                bytes[1] = (byte)(messageLength + 6);
                bytes[2] = SubNumber;
                // In the telegram the sub number precedes the object number, whereas ToByteArray
                // writes the object number first; the two layouts are not interchangeable.
                bytes[3] = (byte)((ObjectNumber >> 8) & 0xFF);
                bytes[4] = (byte)((ObjectNumber >> 0) & 0xFF);
                bytes[5] = ControlByte;

                if (Data != null && Data.Length > 0)
                    Array.Copy(Data, 0, bytes, 6, messageLength);

                // The checksum is taken after the data is copied in, so it covers the six header
                // bytes and the data; the length passed is bytes[1] + 2, i.e. messageLength + 8,
                // the whole buffer including the two checksum slots, which are still zero here.
                var checksum = GdcChecksum.GdcAdditive16(bytes, bytes[1] + 2);

                // The checksum is appended low byte first, unlike the object number, which is
                // written high byte first.
                bytes[messageLength + 6] = (byte)(checksum & 0xFF);
                bytes[messageLength + 7] = (byte)((checksum >> 8) & 0xFF);
                return bytes;
            }
        }

        /// <summary>
        ///     Creates a string representation of this request
        /// </summary>
        public string Text
        {
            get
            {
                ValueFormatConverterUtils valueFormatConverter = new ValueFormatConverterUtils();

                var builder = new System.Text.StringBuilder();
                // The reported length adds eight for header and checksum, matching the size of
                // Bytes.
                var header = string.Format("GDC Request (Object Number: 0x{0:X4}, SubNumber: 0x{1:X2}, ControlByte: 0x{2:X2}, Length: {3})", ObjectNumber, SubNumber, ControlByte, Data == null ? 8 : Data.Length + 8);
                var content = Data != null && Data.Length > 0 ? valueFormatConverter.ByteArrayToHexString(Data) : "No Data";
                builder.AppendFormat(header + "\r\n" + content + "\r\n");
                return builder.ToString();
            }
        }

        /// <summary>
        ///     Constructs a GDC Request using a prebuilt request object
        /// </summary>
        /// <param name="requestCreator"></param>
        protected GdcRequest(GdcRequestCreator requestCreator)
        {
            Type = requestCreator.RequestKind;
            StandardType = requestCreator.StandardSubtype;
            // The creator's ControlByte is stored as the sub number and its ControlWord as the
            // object number, and the control byte field is left at zero; the subtypes are copied
            // straight from the creator instead of being derived by UpdateRequestMetadata.
            subNumber = requestCreator.ControlByte;
            objectNumber = requestCreator.ControlWord;
            BroadcastType = requestCreator.BroadcastSubtype;
            RestartType = requestCreator.RestartSubtype;
            Data = new byte[0];
        }

        /// <summary>
        ///     Constructs a generic GDC Request
        /// </summary>
        /// <param name="type">Request Type</param>
        /// <param name="objectNumber">Object Number</param>
        /// <param name="objectSubNumber">Subobject Number</param>
        /// <param name="controlByte">Control Byte</param>
        public GdcRequest(RequestType type, ushort objectNumber, byte objectSubNumber, byte controlByte)
        {
            Type = type;
            // Type must be assigned before ControlByte, because the setter calls
            // UpdateRequestMetadata, which switches on Type.
            ControlByte = controlByte;
            subNumber = objectSubNumber;
            this.objectNumber = objectNumber;
            Data = new byte[0];
        }

        /// <summary>
        ///     Constructs a generic GDC Request with data
        /// </summary>
        /// <param name="type">Request Type</param>
        /// <param name="objectNumber">Object Number</param>
        /// <param name="objectSubNumber">Subobject Number</param>
        /// <param name="controlByte">Control Byte</param>
        /// <param name="data">Data.  Maximum 128 bytes</param>
        /// <exception cref="ArgumentException"></exception>
        public GdcRequest(RequestType type, ushort objectNumber, byte objectSubNumber, byte controlByte,
            byte[] data)
        {
            // Longer data is rejected because the telegram length byte must stay within a byte;
            // 128 plus the six header bytes stays well below 255.
            if (data != null && data.Length > 128)
                throw new ArgumentException(string.Format("Request data must be <= {0} (bytes) in length", 128));

            Type = type;
            ControlByte = controlByte;
            subNumber = objectSubNumber;
            this.objectNumber = objectNumber;
            Data = data ?? new byte[0];
        }

        /// <summary>
        ///     Constructs a standard request
        /// </summary>
        /// <param name="standardRequest">The object number to communicate with</param>
        /// <param name="type">The StandardRequestType</param>
        /// <param name="data">Optional data packet</param>
        public GdcRequest(GdcStandardRequest standardRequest, RequestStandardType type, byte[] data = null)
            : this(new GdcRequestCreator(standardRequest, type))
        {
            // Data is assigned after the creator-based constructor has set it to an empty array,
            // replacing it when data is given.
            Data = data ?? new byte[0];
        }

        /// <summary>
        ///     Constructs a broadcast request
        /// </summary>
        /// <param name="broadcastType">The Broadcast Request Type</param>
        public GdcRequest(RequestBroadcastType broadcastType)
            : this(new GdcRequestCreator(broadcastType))
        {
            Data = new byte[0];
        }

        /// <summary>
        ///     Constructs a request from a wrapped HART command
        /// </summary>
        /// <param name="commandNumber">HART command number</param>
        /// <param name="data">Command data</param>
        public static GdcRequest FromHartData(int commandNumber, byte[] data)
        {
            byte[] transformedData = null;
            byte controlByte = 0, subObject = 0;
            RequestType requestType = RequestType.Standard;
            ushort objectNumber = 0;

            // Only commands 128 and 129 are converted; any other command number returns null, so
            // callers must check the result.
            switch (commandNumber)
            {
                case 128:
                    {
                        requestType = RequestType.BroadcastRequest;
                        break;
                    }
                case 129:
                    {
                        requestType = RequestType.Standard;
                        break;
                    }
                default:
                    return null;
            }

            // The data must hold at least four bytes; the byte at index 4 is skipped, and the
            // payload begins at index 5.
            objectNumber = (ushort)(data[0] << 8 | data[1]);
            subObject = data[2];
            controlByte = data[3];
            if (data.Length > 5)
            {
                transformedData = new byte[data.Length - 5];
                Array.Copy(data, 5, transformedData, 0, data.Length - 5);
            }
            else
            {
                transformedData = new byte[0];
            }

            // This goes through the validating constructor, so more than 128 payload bytes throws
            // an ArgumentException.
            return new GdcRequest(requestType, objectNumber, subObject, controlByte, transformedData);
        }
    }
}
