/*
 * Plain models for object catalog entries deserialized with Json.NET: each entry names a symbol,
 * its object and sub number, and a payload layout whose DataType string picks the conversion in
 * InterpretedPayload.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DeviceMetaInfo.FieldDeviceIdentification.Communication
{
    public class GdcObjectInfos
    {
        /// <summary>
        /// Maps the JSON array named gdcObjects.
        /// </summary>
        [JsonProperty("gdcObjects")]
        public List<GdcObjectInfo> Items { get; set; }
    }

    public class GdcObjectInfo
    {
        public string Symbol { get; set; }
        public uint ObjectNo { get; set; }
        public uint SubNo { get; set; }
        public Payload Payload { get; set; }
    }

    public class Payload
    {
        public string DataType { get; set; }
        public int Size { get; set; }
        public List<Element> Elements { get; set; }
    }

    public class Element
    {
        public string Name { get; set; }
        public string DataType { get; set; }
        public uint Offset { get; set; }
    }
}
