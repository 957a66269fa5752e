using System;
using System.Linq;
using System.Text;

namespace SYSALIX.Library
{
    public class GdcRequest
    {
        /// <summary>
        /// All GDC-Requests are build in the same order:
        ///  1) request type
        ///  2) object number
        ///  3) object sub-number
        /// THERE IS NO FOURTH!
        /// this variable represents the 4th byte.
        /// Also called: Controlbyte
        /// </summary>
        private byte controlByte;

        #region Properties

        /// <summary>
        /// first value of the frame
        /// </summary>
        public RequestType Type { get; }

        /// <summary>
        /// read or write
        /// (only relevant if type is standard)
        /// </summary>
        public RequestStandardType StandardType { get; private set; }

        /// <summary>
        /// Restart command type (only relevant if type is broadcast)
        /// </summary>
        public RequestRestartType RestartType { get; private set; }

        /// <summary>
        /// All broadcast types including restart
        /// (only relevant if type is broadcast)
        /// </summary>
        public RequestBroadcastType BroadcastType { get; private set; }

        /// <summary>
        /// Gdc object number
        /// </summary>
        public ushort ObjectNumber { get; }

        /// <summary>
        /// Index of Sub-Object (0 = first)
        /// </summary>
        public byte SubNumber { get; }

        /// <summary>
        /// Advanced communication capability and cyclic Telegram
        /// </summary>
        public byte ControlByte
        {
            get
            {
                return controlByte;
            }
            set
            {
                // Setting the control byte re-derives StandardType, RestartType and BroadcastType,
                // so those three always follow the latest value set here.
                controlByte = value;

                // Set specific type descriptions
                SetSpecificType();
            }
        }

        /// <summary>
        /// Request data as byte array
        /// </summary>
        public byte[] Data { get; private set; }

        /// <summary>
        /// Sets the specific types depending on the <see cref="Type"/> and the <see cref="ControlByte"/>
        /// </summary>
        private void SetSpecificType()
        {
            // Reset all three first so that a new control byte never leaves a kind from an earlier
            // value in place.
            StandardType = RequestStandardType.None;
            RestartType = RequestRestartType.None;
            BroadcastType = RequestBroadcastType.None;

            // standard type request
            switch (Type)
            {
                case RequestType.Standard:
                    // Only the low nibble of the control byte selects the kind; a low nibble of 1
                    // means Write and every other value, including 0 and 2-15, means Read.
                    StandardType = (ControlByte & 0x0F) == 1 ? RequestStandardType.Write : RequestStandardType.Read;
                    break;

                case RequestType.Broadcast:
                    // restart / broadcast type
                    switch (ControlByte & 0x0F)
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




        #endregion

        #region Methods

        /// <summary>
        /// Return gdc request telegram as byte array.
        /// </summary>
        /// <returns></returns>
        public byte[] ToByteArray()
        {
            // Header is 5 bytes: type, object number high and low byte, sub-number, control byte.
            // Example: 3 data bytes give an 8-byte array; null data gives 5.
            int dataLength = Data?.Length + 5 ?? 5;   // 5 bytes: type, object number (16 bit), subnumber (8 bit), controlbyte
            byte[] array = new byte[dataLength];

            // create request
            array[0] = (byte)Type;
            // Object number is written big-endian here, high byte first: 0x6730 becomes 0x67,
            // 0x30.
            array[1] = (byte)((ObjectNumber >> 8) & 0xFF);
            array[2] = (byte)(ObjectNumber & 0xFF);
            array[3] = SubNumber;
            array[4] = ControlByte;
            if (Data == null || Data.Length == 0) return array;
            Array.Copy(Data, 0, array, 5, Data.Length);
            return array;
        }

        /// <summary>
        /// Create gdc request from bytes.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static GdcRequest FromByteArray(byte[] array)
        {
            // Expects at least 5 bytes; a shorter array throws IndexOutOfRangeException. The
            // object number is read big-endian, matching ToByteArray.
            GdcRequest request = new GdcRequest((RequestType)array[0], (ushort)((array[1] << 8) | array[2]), array[3], array[4]);
            // A 5-byte array leaves Data as the empty array set by the constructor, not null.
            if (array.Length <= 5) return request;
            request.Data = new byte[array.Length - 5];
            Array.Copy(array, 5, request.Data, 0, array.Length - 5);
            return request;
        }

        public byte[] Bytes
        {
            get
            {
                int dataLength = Data?.Length ?? 0;

                // Frame length is data plus 8: 6 header bytes and a 2-byte checksum. Example: 4
                // data bytes give a 12-byte frame.
                byte[] telegram = new byte[dataLength + 8];  // 8 bytes: gdc type, gdc bytecount, subnoobject, objectno(2)., ctrl, checksum(2)

                // fill gdc telegram with leading bytes
                telegram[0] = (byte)((((int)Type) << 5) | 0x02);
                // Byte count is data length plus 6 and is stored in a single byte, so it wraps
                // past 249 data bytes. The constructors that take data cap it at 128.
                telegram[1] = (byte)(dataLength + 6);       // pseudo byte for "byte count"
                telegram[2] = SubNumber;
                // In this frame the object number is also big-endian, but it comes after the
                // sub-number, unlike ToByteArray where it comes before.
                telegram[3] = (byte)((ObjectNumber >> 8) & 0xFF);
                telegram[4] = (byte)(ObjectNumber & 0xFF);
                telegram[5] = ControlByte;

                // The data copy runs before the checksum call, so the checksum covers the data.
                if (Data != null)
                {
                    // append data
                    Array.Copy(Data, 0, telegram, 6, dataLength);
                }

                // calculate and append checksum to complete the gdc request
                ushort checksum = GdcChecksum.GdcAdditive16(telegram, telegram[1] + 2);

                // The checksum is stored little-endian, low byte first, in the last two bytes.
                telegram[dataLength + 6] = (byte)(checksum & 0xFF);
                telegram[dataLength + 7] = (byte)((checksum >> 8) & 0xFF);                

                return telegram;
            }
        }

        /// <summary>
        /// GdcRequest as string
        /// </summary>
        public string Text
        {
            get
            {
                ValueFormatConverterUtils valueConverter = new ValueFormatConverterUtils();

                StringBuilder output = new StringBuilder();
                // Example output:
                // ObjNo: 26497, SubNo: 29, Ctrl: 0x41, Bytes: 10, Data:0x[00C002000000000000]
                output.AppendFormat(
                    string.Format("ObjNo: {0}, SubNo: {1}, Ctrl: 0x{2:X2}, Bytes: {3}", ObjectNumber, SubNumber, ControlByte,
                    (Data?.Length ?? 0) + 8) +
                    ", Data: 0x[" + ((Data != null && Data.Length > 0) ? valueConverter.ByteArrayToHexString(Data) : "-") + "]");
                return output.ToString();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor (helper class for specific GdcRequests)
        /// </summary>
        /// <param name="requestCreator"></param>
        protected GdcRequest(GdcRequestCreator requestCreator)
        {
            Type = requestCreator.Type;
            StandardType = requestCreator.StandardType;
            RestartType = requestCreator.RestartType;
            BroadcastType = requestCreator.BroadcastType;
            ObjectNumber = requestCreator.ObjectNumber;
            SubNumber = requestCreator.ObjectSubNumber;
            // This path takes its kinds from the creator and sets only the write value of the
            // control byte directly, so SetSpecificType is not run.
            if (Type == RequestType.Standard && StandardType == RequestStandardType.Write) controlByte = 1;
            Data = new byte[0];
        }

        /// <summary>
        /// GDC-Request default constructor
        /// All Gdc requests are build in the same order:
        /// 1) request type
        /// 2) object number
        /// 3) object sub-number
        /// 4) controlbyte
        /// THERE IS NO FIFTH
        /// </summary>
        /// <param name="objectNumber">GDC object number</param>
        /// <param name="objectSubNumber">Index of Sub-Object (0=first)</param>
        /// <param name="controlByte">Controlbyte, Advanced communication capability and cyclic Telegram</param>
        public GdcRequest(RequestType type, UInt16 objectNumber, byte objectSubNumber, byte controlByte)
        {
            Type = type;
            ObjectNumber = objectNumber;
            SubNumber = objectSubNumber;
            // ControlByte is assigned through the property so the specific types are derived from
            // it. Type must be set before this, because the derivation switches on Type.
            ControlByte = controlByte;
            Data = new byte[0];
        }

        /// <summary>
        /// GDC-Request constructor WITH data
        /// </summary>
        /// <param name="objectNumber">the address of the gdc object</param>
        /// <param name="objectSubNumber">the address of the sub number object</param>
        /// <param name="controlByte">gdc controlbyte</param>
        /// <param name="data">max. 128 bytes</param>
        /// <exception cref="ArgumentException"></exception>
        public GdcRequest(RequestType type, UInt16 objectNumber, byte objectSubNumber, byte controlByte, byte[] data)
        {
            // The 128-byte limit is checked before any field is set. Null data is accepted and
            // stored as an empty array.
            if (data != null && data.Length > 128)
            {
                throw new ArgumentException(String.Format("Data argument size exceeds {0} bytes.", 128));
            }
            Type = type;
            ObjectNumber = objectNumber;
            SubNumber = objectSubNumber;
            ControlByte = controlByte;
            Data = data ?? new byte[0];
        }

        /// <summary>
        /// Default GdcRequest constructor
        /// </summary>
        public GdcRequest(GdcStandardRequest standardRequest, RequestStandardType type, byte[] data = null)
            : this(new GdcRequestCreator(standardRequest, type))
        {
            Data = data ?? new byte[0];
        }

        /// <summary>
        /// Default GdcRequest constructor [broadcast]
        /// </summary>
        public GdcRequest(RequestBroadcastType broadcastType)
            : this(new GdcRequestCreator(broadcastType))
        {
            Data = new byte[0];
        }

        #endregion

        #region HART specific


        /// <summary>
        /// Returns a GdcRequest object for target device from byte array [B3 B2 B1 00 CTRL [DATA]]
        /// </summary>
        /// <param name="commandNumber"></param>
        /// <param name="data">GDC telegram inside HART telegram after expand send return, token string results from text box</param>
        /// <returns></returns>
        public static GdcRequest FromHartData(int commandNumber, byte[] data)
        {
            RequestType type;

            switch (commandNumber)
            {
                // Only command numbers 0x80 (standard) and 0x81 (broadcast) map to a request; any
                // other returns null rather than throwing.
                case 0x80:
                    type = RequestType.Standard;
                    break;
                case 0x81:
                    type = RequestType.Broadcast;
                    break;

                default:
                    return null;
            }

            // Layout is object number big-endian in bytes 0-1, sub-number in byte 2, zero byte
            // in byte 3, control byte in byte 4. Data starts at byte 5. Fewer than 5 bytes throws.
            ushort gdcObjectNumber = (ushort)((data[0] << 8) | data[1]);
            byte gdcSubObjectNumber = data[2];
            byte gdcControlByte = data[4];
            byte[] gdcData;
            // With 5 bytes or fewer the data is empty; the zero byte 3 is never read.
            if (data.Length <= 5)
            {
                gdcData = new byte[0];
            }
            else
            {
                //GDC telegram identified, therefore call the short constructor with all relevant data
                //from HART telegram now. Gdc telegram from HART data request extracted
                gdcData = new byte[data.Length - 5];
                Array.Copy(data, 5, gdcData, 0, data.Length - 5);
            }

            // This call goes through the 128-byte data check, so longer embedded data throws
            // ArgumentException.
            return new GdcRequest(type, gdcObjectNumber, gdcSubObjectNumber, gdcControlByte, gdcData);
        }

        #endregion | HART specific

    }
}
