using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SYSALIX.Library.SpecificResults;

namespace SYSALIX.Library
{
    /// <summary>
    /// Object that wraps the response to a gdc telegram
    /// </summary>
    public class GdcResponse
    {
        #region EnumTypes

        /// <summary>
        /// Gdc error type(error value)
        /// </summary>
        [Flags]
        public enum GdcErrorType
        {
            None = 0,
            UndefinedObject = (1 << 0), //0x00000001,
            WrongAccessRight = (1 << 1), //0x00000002,
            UnitIsBusy = (1 << 2), //0x00000004,
            OperationNotSupported = (1 << 3), //0x00000008,
            ErrorInData = (1 << 4), //0x00000010,
            FatalErrorInDataDescription = (1 << 5), //0x00000020,
            PendingRequest = (1 << 6), //0x00000040,
            Timeout = (1 << 7), //0x00000080,
            DataCheckErrorInData = (1 << 8), //0x00000100,
            ReadOnlyModeActivated = (1 << 9), //0x00000200,
            OtherInterfaceLoggedIn = (1 << 10), //0x00000400,
            WarmstartIsRunning = (1 << 11), //0x00000800,
            OperationStillPending = (1 << 12), //0x00001000,
            GdcParserFailed = (1 << 13), //0x00002000,
            BlockedByFirewall = (1 << 14), //0x00004000,
            InternalErrorFirewall = (1 << 15), //0x00008000,
            /// <summary>
            /// This value is not a single bit. 0xA000 equals InternalErrorFirewall |
            /// GdcParserFailed, so a flag test for either of those also matches it.
            /// </summary>
            BroadcastRateExceeded = 0xA000,
            /// <summary>
            /// The value is 0x12, the same bits as WrongAccessRight | ErrorInData, so those two
            /// flags together read as WarmstartDeadtime.
            /// </summary>
            WarmstartDeadtime = (1 << 1 | 1 << 4) // 16|2
        }

        /// <summary>
        /// Gdc result type
        /// </summary>
        public enum GdcResultType
        {
            Success,
            Failure,
            Delayed,
            RestartInitiated,
            RestartSuccess,
            RestartFailure
        }

        #endregion

        #region Properties

        /// <summary>
        /// byte array for response data
        /// </summary>
        private byte[] data;

        private GdcErrorType gdcError;

        /// <summary>
        /// Any response is a restart response (warmstart / coldstart)
        /// </summary>
        public bool IsRestartResponse
        {
            get
            {
                return RestartType != RequestRestartType.None;
            }
        }

        /// <summary>
        /// Any response is a broadcast response
        /// </summary>
        public bool IsBroadcastResponse
        {
            get
            {
                return BroadcastType != RequestBroadcastType.None;
            }
        }


        /// <summary>
        /// restart response only
        /// </summary>
        public RequestRestartType RestartType { get; protected set; }

        /// <summary>
        /// broadcast response only
        /// </summary>
        public RequestBroadcastType BroadcastType { get; protected set; }

        /// <summary>
        /// meta information: error number
        /// </summary>
        public int ErrorNumber { get; }

        /// <summary>
        /// meta information: result
        /// </summary>
        public GdcResultType GdcResult { get; set; }

        /// <summary>
        /// meta information: error
        /// </summary>
        public GdcErrorType GdcError
        {
            get
            {
                return gdcError;
            }
            protected set
            {
                // Setting the error also sets GdcResult to Success (for 0) or Failure. The check
                // for a changed value means setting None on a fresh object leaves an existing
                // Delayed result as it is.
                if (gdcError != value)
                {
                    gdcError = value;

                    GdcResult = gdcError == 0 ? GdcResultType.Success : GdcResultType.Failure;
                }
            }
        }


        public UInt16 ObjectNumber { get; protected set; }

        public byte ObjectSubNumber { get; protected set; }

        /// <summary>
        /// gdc controlbyte
        /// </summary>
        public byte ControlByte { get; protected set; }

        /// <summary>
        /// Gdc estimated delay
        /// </summary>
        public ushort Delay { get; protected set; }

        /// <summary>
        /// gdc response data
        /// </summary>
        public byte[] Data
        {
            get
            {
                return data;
            }
            set
            {
                // Null values and arrays over 128 bytes are dropped without any error, and the old
                // data is kept.
                if ((value != null) && (value.Length <= 128))
                {
                    data = value;
                }
            }
        }

        public ICustomResult CustomResult { get; protected set; }


        /// <summary>
        /// v1.12.0 refactor: GdcResponse - show GdcResult type
        /// </summary>
        public virtual string Text
        {
            get
            {
                switch (GdcResult)
                {
                    case GdcResultType.Success:
                        if (IsRestartResponse)
                        {
                            return String.Format("{0}", RestartType);
                        }

                        // non-restart responses
                        return GetGdcTelegramText();

                    case GdcResultType.Delayed:
                        return String.Format("Response Delayed for ObjNo-SubNo: {0}-{1} (Delayed estimated: {2})", ObjectNumber, ObjectSubNumber, Delay);

                    case GdcResultType.Failure:
                        {
                            // RestartType is added to the heading only for restart responses;
                            // otherwise an empty string is used.
                            return "Error details " + (IsRestartResponse ? RestartType.ToString() : string.Empty) + ":\n" +
                                        String.Format("ErrorNumber: {0}\n", ErrorNumber) +
                                        String.Format("GdcError:{0}\n", GdcError)
                                        + "Gdc telegram: " + GetGdcTelegramText();
                        }
                    case GdcResultType.RestartInitiated:
                        return String.Format("Response RestartInitiated for {0}", RestartType);

                    default:
                        return String.Format("GdcResult: {0}", GdcResult);
                }
            }
        }


        /// <summary>
        /// Get the gdc telegram text
        /// </summary>
        /// <returns>string representation of GDC telegram</returns>
        private string GetGdcTelegramText()
        {
            StringBuilder output = new StringBuilder();
            ValueFormatConverterUtils valueConverter = new ValueFormatConverterUtils();

            output.AppendFormat(
                String.Format("ObjNo: {0}, SubNo: {1}, Ctrl: 0x{2:X2}, Bytes: {3}", ObjectNumber, ObjectSubNumber, ControlByte, (data == null) ? 8 : data.Length + 8) +
                ", Data: 0x[" + ((Data != null && Data.Length > 0) ? valueConverter.ByteArrayToHexString(Data) : "-") + "]");

            return output.ToString();
        }

        /// <summary>
        /// Hex string of gdc response (without delimiters)
        /// </summary>
        public string HexString
        {
            get
            {
                StringBuilder output = new StringBuilder();
                ValueFormatConverterUtils valueConverter = new ValueFormatConverterUtils();

                // The object number is printed as 4 hex digits and the length as 2, so lengths of
                // 256 or more would widen the field.
                output.AppendFormat("{0:X4}{1:X2}{2:X2}{3:X2}", ObjectNumber, ObjectSubNumber, ControlByte, data?.Length ?? 0);

                if (data != null && data.Length > 0)
                {
                    output.Append(valueConverter.ByteArrayToHexString(data));
                }

                return output.ToString();
            }
        }

        #endregion

        /// <summary>
        /// live and don't create without subclass can
        /// </summary>
        protected GdcResponse() { }

        #region Constructors

        /// <summary>
        /// OK message
        /// </summary>
        /// <param name="objectNumber"></param>
        /// <param name="objectSubNumber"></param>
        /// <param name="data"></param>
        /// <param name="resultType"></param>
        public GdcResponse(UInt16 objectNumber, byte objectSubNumber, byte[] data,
            GdcResultType resultType = GdcResultType.Success)
        {
            GdcResult = resultType;
            ObjectNumber = objectNumber;
            ObjectSubNumber = objectSubNumber;
            // A locally built OK response always carries control byte 0x41.
            ControlByte = 0x41;
            Delay = 0;
            this.data = data;
            RestartType = RequestRestartType.None; // it is no restart response therefore this property is not set up with restart-type.
            BroadcastType = RequestBroadcastType.None; // it is no broadcast response therefore this property is not set up with broadcast-type.
            UpdateCustomResult();
        }

        /// <summary>
        /// Initialize Gdc response with byte array
        /// </summary>
        /// <param name="bytes">ENCLOSE CORRECTED PROPERLY GDC BYTE ARRAY</param>
        public GdcResponse(byte[] bytes)
        {
            // remove header and footer from gdc telegram
            var dataCount = (int)bytes[1] - 4;
            if (dataCount < 1)
            {
                data = null;
            }
            else
            {
                data = new byte[dataCount];
                Array.Copy(bytes, 6, data, 0, dataCount);
            }
            ObjectSubNumber = bytes[2];
            // Object number is decoded little-endian here, the reverse of the big-endian order
            // GdcRequest.Bytes writes.
            ObjectNumber = (ushort)(bytes[3] | (bytes[4] << 8));
            ControlByte = bytes[5];
            RestartType = RequestRestartType.None; // it is no restart response therefore this property is not set up with restart-type.
            BroadcastType = RequestBroadcastType.None; // it is no broadcast response therefore this property is not set up with broadcast-type.
            UpdateCustomResult();
        }

        /// <summary>
        /// initialize response with gdc meta data
        /// </summary>
        public GdcResponse(UInt16 objectNumber, byte subNumber, byte controlByte, UInt16 delay, int dataCount, byte[] data, GdcResultType result)
        {
            GdcResult = result;
            ObjectNumber = objectNumber;
            ObjectSubNumber = subNumber;
            ControlByte = controlByte;
            Delay = delay;

            // Over 128 bytes the constructor returns early: data stays null and CustomResult is
            // never built.
            if (dataCount > 128)
            {
                return;
            }
            this.data = new byte[dataCount];
            // Assumes the data argument holds at least dataCount bytes; a shorter array makes
            // Array.Copy throw.
            Array.Copy(data, this.data, dataCount);
            UpdateCustomResult();
        }

        /// <summary>
        /// initialize having objects with metadata
        /// </summary>
        public GdcResponse(int errorNumber, UInt16 objectNumber, byte subNumber, byte controlByte, UInt16 delay, int dataCount, byte[] data)
            : this(objectNumber, subNumber, controlByte, delay, dataCount, data, errorNumber == 0 ? delay == 0 ? GdcResultType.Success : GdcResultType.Delayed : GdcResultType.Failure)
        {
            ErrorNumber = errorNumber;
        }

        #endregion

        /// <summary>
        /// Update object CustomResult with new data
        /// </summary>
        protected void UpdateCustomResult()
        {
            var resultCreator = new GdcResultCreator(ObjectNumber, ObjectSubNumber, data);
            CustomResult = resultCreator.Result;
        }

        /// <summary>
        /// serialize having objects with metadata
        /// </summary>
        public byte[] ToByteArray()
        {
            int count = data?.Length ?? 0;

            var toReturn = new List<byte>();

            // BitConverter uses the platform byte order. FromByteArray reads the fields back the
            // same way, so the two stay matched only on machines with the same byte order.
            byte[] errorNumberBytes = BitConverter.GetBytes(ErrorNumber);
            toReturn.Add(errorNumberBytes[0]);
            toReturn.Add(errorNumberBytes[1]);
            toReturn.Add(errorNumberBytes[2]);
            toReturn.Add(errorNumberBytes[3]);

            byte[] gdcErrorBytes = BitConverter.GetBytes((int)GdcError);
            toReturn.Add(gdcErrorBytes[0]);
            toReturn.Add(gdcErrorBytes[1]);
            toReturn.Add(gdcErrorBytes[2]);
            toReturn.Add(gdcErrorBytes[3]);

            byte[] delayBytes = BitConverter.GetBytes(Delay);
            toReturn.Add(delayBytes[0]);
            toReturn.Add(delayBytes[1]);

            byte[] objectNumberBytes = BitConverter.GetBytes(ObjectNumber);
            toReturn.Add(objectNumberBytes[0]);
            toReturn.Add(objectNumberBytes[1]);
            toReturn.Add(ObjectSubNumber);
            toReturn.Add(ControlByte);

            // The leading count covers itself plus the 15 header bytes, so it is always 16. The
            // data follows from that offset.
            var arrayCount = toReturn.Count + 1;
            toReturn.Insert(0, (byte)arrayCount);

            if (data != null)
            {
                foreach (var element in data)
                {
                    toReturn.Add(element);
                }
            }

            return toReturn.ToArray();
        }

        /// <summary>
        /// deserialize having objects with metadata
        /// </summary>
        public static GdcResponse FromByteArray(byte[] array)
        {
            if (array == null) return null;

            // The first byte gives the offset of the data. Anything after it is taken as data; an
            // array no longer than that gives empty data.
            var arrayCounter = array[0];
            var typeCode = BitConverter.ToInt32(array, 1);
            var gdcErrorCode = BitConverter.ToInt32(array, 5);

            var delay = BitConverter.ToUInt16(array, 9);
            var objectNumber = BitConverter.ToUInt16(array, 11);
            var subObjectNumber = array[13];

            var controlByte = array[14];
            byte[] internalData = new byte[0];
            if (array.Length > arrayCounter)
            {
                internalData = new byte[array.Length - arrayCounter];
                Array.Copy(array, arrayCounter, internalData, 0, array.Length - arrayCounter);
            }
            // GdcError is set after construction, and when non-zero it turns the result into
            // Failure. The first Int32 comes back as the error number.
            return new GdcResponse(typeCode, objectNumber, subObjectNumber, controlByte, delay, internalData.Length, internalData) { GdcError = (GdcErrorType)gdcErrorCode };
        }
    }
}
