/*
 * XmlSerializer maps each key, entry text and comment triple to the DTM_MANUFACTURER_INFO type
 * name.
 */
using System;
using System.Xml.Serialization;

namespace Common.ManufacturerInfo
{
    [XmlType(TypeName = "DTM_MANUFACTURER_INFO")]
    [Serializable]
    public class ManufacturerInfoEntry
    {
        public string Key { get; set; }

        public string Entry { get; set; }

        public string Comment { get; set; }
    }
}
