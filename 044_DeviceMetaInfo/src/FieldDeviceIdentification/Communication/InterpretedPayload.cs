/*
 * Turns raw response byte arrays into typed values by pairing each catalog entry with the response
 * at the same position and converting it according to that entry's Payload.DataType. Conversion
 * happens once, in the constructor. The results are then read by position through GetElement,
 * where the two-argument overload absorbs missing and null values.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.FieldDeviceIdentification.Misc;
using System;
using System.Collections.Generic;
using System.Text;

namespace DeviceMetaInfo.FieldDeviceIdentification.Communication
{
    internal class InterpretedPayload : IInterpretedPayload
    {
        private readonly List<GdcObjectInfo> gdcObjectInfos;
        private readonly List<byte[]> receivedData;

        private readonly List<object> data;

        /// <summary>
        /// receivedData.receivedResponses must hold at least as many entries as gdcObjectInfos, or
        /// the constructor throws while indexing.
        /// </summary>
        public InterpretedPayload(List<GdcObjectInfo> gdcObjectInfos, ICommunicationResult receivedData)
        {
            this.gdcObjectInfos = gdcObjectInfos;
            this.receivedData = receivedData.receivedResponses;
            data = new List<object>();
            ConvertData();
        }

        public int Count 
        {
            get { return data.Count; }
        }

        /// <summary>
        /// Returns defaultValue when index is past the end or the converted value is null, so
        /// callers can test for null instead of catching.
        /// </summary>
        public object GetElement(int index, object defaultValue)
        {
            if (data.Count <= index)
            {
                return defaultValue;
            }
            return data[index]?? defaultValue;
        }

        /// <summary>
        /// Unlike the overload above, an out-of-range index throws ArgumentOutOfRangeException.
        /// </summary>
        public object GetElement(int index) 
        {
            return data[index];
        }

        private void ConvertData()
        {
            for (var index = 0; index < gdcObjectInfos.Count; index++)
            {
                var gdcObjectInfo = gdcObjectInfos[index];
                var receivedData = this.receivedData[index];

                // A missing response still adds a null entry, so the entries after it keep their
                // positions.
                if (receivedData == null)
                {
                    data.Add(null);
                    continue;
                }

                if (gdcObjectInfo.Payload.DataType == "byteArray")
                {
                    data.Add(receivedData);
                }
                else if (gdcObjectInfo.Payload.DataType == "uint32")
                {
                    // BitConverter reads in the machine's byte order and throws if the array holds
                    // fewer than 4 bytes; uint16 needs 2.
                    uint value = BitConverter.ToUInt32(receivedData, 0);
                    data.Add(value);
                }
                else if (gdcObjectInfo.Payload.DataType == "uint16")
                {
                    ushort value = BitConverter.ToUInt16(receivedData, 0);
                    data.Add(value);
                }
                else if (gdcObjectInfo.Payload.DataType == "uint8")
                {
                    var value = receivedData[0];
                    data.Add(value);
                }
                else if (gdcObjectInfo.Payload.DataType == "text")
                {
                    // ASCII decoding turns any byte above 127 into a question mark.
                    var value = Encoding.ASCII.GetString(receivedData);
                    data.Add(value);
                }
                else if (gdcObjectInfo.Payload.DataType == "cNumber")
                {
                    var stringData = Encoding.ASCII.GetString(receivedData);
                    data.Add(new CNumber(stringData));
                }
                else if (gdcObjectInfo.Payload.DataType == "identStruct")
                {
                    data.Add(new IdentStructure(receivedData));
                }
                else if (gdcObjectInfo.Payload.DataType == "struct")
                {
                    data.Add(null);
                }
            }
        }
    }
}
