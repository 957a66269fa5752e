/*
 * Holds a field device's identity values in a map keyed by object symbol. The map is filled first
 * from an initial payload and later extended with base data. The constructor takes payload
 * elements by position in InitialObjectSymbols order, and UpdateData does the same for any symbol
 * list, so a payload has to line up with the object infos that GdcInitialObjectInfos or
 * GdcBaseObjectInfos produce. Getters do not fail on missing keys: strings fall back to empty,
 * ushorts to 0 and C numbers to null. Setters add or overwrite entries.
 */
using System;
using System.Collections.Generic;
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.Misc;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.FieldDevices
{
    public class FieldDeviceId
    {
        /// <summary>
        /// Order matters: the constructor stores payload element i under symbol i of this list.
        /// </summary>
        public static List<ObjectSymbol> InitialObjectSymbols = new List<ObjectSymbol> {
            ObjectSymbol.CNumberRaw,
            ObjectSymbol.CNumberDetect,
            ObjectSymbol.CNumberProduction,
        };

        public static List<ObjectSymbol> BaseObjectSymbols = new List<ObjectSymbol> {
            ObjectSymbol.ElectronicSerialNumber,
            ObjectSymbol.HartManufacturerId,
            ObjectSymbol.SystemSerialNumber,
            ObjectSymbol.ElectronicRevision,
            ObjectSymbol.SensorVNumber,
            ObjectSymbol.ConverterVNumber
        };

        /// <summary>
        /// Builds a fresh list on every access, mapping each symbol to its catalog object info in
        /// list order.
        /// </summary>
        public static List<GdcObjectInfo> GdcInitialObjectInfos
        {
            get
            {
                List<GdcObjectInfo> gdcObjectInfos = new List<GdcObjectInfo>();
                foreach (ObjectSymbol objectSymbol in InitialObjectSymbols)
                {
                    gdcObjectInfos.Add(ObjectCatalogMapping.GetByObjectSymbol(objectSymbol));
                }
                return gdcObjectInfos;
            }
        }

        /// <summary>
        /// Gives object infos in BaseObjectSymbols order, matching the positions UpdateData pairs
        /// with BaseObjectSymbols.
        /// </summary>
        public static List<GdcObjectInfo> GdcBaseObjectInfos
        {
            get
            {
                List<GdcObjectInfo> gdcObjectInfos = new List<GdcObjectInfo>();
                foreach (ObjectSymbol objectSymbol in BaseObjectSymbols)
                {
                    gdcObjectInfos.Add(ObjectCatalogMapping.GetByObjectSymbol(objectSymbol));
                }
                return gdcObjectInfos;
            }
        }

        private IInterpretedPayload interpretedPayload;

        /// <summary>
        /// Backing store for every property; it holds raw payload objects or values written through
        /// setters.
        /// </summary>
        Dictionary<ObjectSymbol, Object> keyValueMap;

        /// <summary>
        /// Uses Add, so the initial symbols must be distinct; payload element i is stored under
        /// InitialObjectSymbols[i].
        /// </summary>
        public FieldDeviceId(IInterpretedPayload interpretedPayload)
        {
            keyValueMap = new Dictionary<ObjectSymbol, Object>();
            this.interpretedPayload = interpretedPayload;
            for (int index = 0; index < InitialObjectSymbols.Count; index++)
                keyValueMap.Add(InitialObjectSymbols[index], interpretedPayload.GetElement(index));
        }

        public CNumber cNumberRaw
        {
            get
            {
                return valueCNumber(ObjectSymbol.CNumberRaw);
            }
        }

        /// <summary>
        /// Reads 0 when the ID is absent or not a ushort. The setter writes under the same
        /// HartManufacturerId key that the base symbols use.
        /// </summary>
        public ushort ReceivedManufacturerId
        {
            get
            {
                return valueUshort(ObjectSymbol.HartManufacturerId);
            }
            set
            {
                if (keyValueMap.ContainsKey(ObjectSymbol.HartManufacturerId))
                    keyValueMap[ObjectSymbol.HartManufacturerId] = value;
                else
                    keyValueMap.Add(ObjectSymbol.HartManufacturerId, value);
            }
        }

        private short manufacturerId;
        /// <summary>
        /// A stored 0 counts as unset, so the getter copies ReceivedManufacturerId, cast to short,
        /// into the field. For example, with nothing set and a received ID of 42 it returns 42,
        /// while a received 40000 becomes -25536 after the cast. If the received ID is also 0, it
        /// stays 0 and is re-read on the next access.
        /// </summary>
        public short ManufacturerId
        {
            get
            {
                if (manufacturerId == 0x0)
                {
                    manufacturerId = (short) ReceivedManufacturerId;
                }

                return manufacturerId;
            }
            set
            {
                manufacturerId = value;
            }
        }

        public CNumber cNumberDetect
        {
            get
            {
                return valueCNumber(ObjectSymbol.CNumberDetect);
            }
        }

        public CNumber cNumberProduction
        {
            get
            {
                return valueCNumber(ObjectSymbol.CNumberProduction);
            }
        }

        public string ElectronicSerialNumber
        {
            get
            {
                return valueString(ObjectSymbol.ElectronicSerialNumber);
            }
        }

        public string SystemSerialNumber
        {
            get
            {
                return valueString(ObjectSymbol.SystemSerialNumber);
            }
            set
            {
                if (keyValueMap.ContainsKey(ObjectSymbol.SystemSerialNumber))
                    keyValueMap[ObjectSymbol.SystemSerialNumber] = value;
                else
                    keyValueMap.Add(ObjectSymbol.SystemSerialNumber, value);
            }
        }

        public string ElectronicRevision
        {
            get
            {
                return valueString(ObjectSymbol.ElectronicRevision);
            }
        }

        public string SensorVNumber
        {
            get
            {
                return valueString(ObjectSymbol.SensorVNumber);
            }
            set
            {
                if (keyValueMap.ContainsKey(ObjectSymbol.SensorVNumber))
                    keyValueMap[ObjectSymbol.SensorVNumber] = value;
                else
                    keyValueMap.Add(ObjectSymbol.SensorVNumber, value);
            }
        }

        public string ConverterVNumber
        {
            get
            {
                return valueString(ObjectSymbol.ConverterVNumber);
            }
            set
            {
                if (keyValueMap.ContainsKey(ObjectSymbol.ConverterVNumber))
                    keyValueMap[ObjectSymbol.ConverterVNumber] = value;
                else
                    keyValueMap.Add(ObjectSymbol.ConverterVNumber, value);
            }
        }

        public string Tag
        {
            get
            {
                return valueString(ObjectSymbol.Tag);
            }
            set
            {
                if (keyValueMap.ContainsKey(ObjectSymbol.Tag))
                    keyValueMap[ObjectSymbol.Tag] = value;
                else
                    keyValueMap.Add(ObjectSymbol.Tag, value);
            }
        }

        /// <summary>
        /// Returns null both when the key is missing and when the stored value is null.
        /// </summary>
        private CNumber valueCNumber(ObjectSymbol key)
        {
            if (keyValueMap.ContainsKey(key))
            {
                return (CNumber) keyValueMap[key];
            }

            return null;
        }

        /// <summary>
        /// Missing keys and null values give an empty string; other values are converted with
        /// ToString and trimmed of surrounding whitespace.
        /// </summary>
        private string valueString(ObjectSymbol key)
        {
            if (keyValueMap.ContainsKey(key))
            {
                Object value = keyValueMap[key];
                if (value == null)
                    return string.Empty;

                return value.ToString().Trim();
            }

            return string.Empty;
        }

        /// <summary>
        /// Missing, null or non-ushort values all give 0, so an ID stored as another numeric type
        /// also reads as 0.
        /// </summary>
        private ushort valueUshort(ObjectSymbol key)
        {
            if (keyValueMap.ContainsKey(key))
            {
                Object value = keyValueMap[key];
                if (value == null || !(value is ushort))
                    return 0;

                return (ushort) value;
            }

            return 0;
        }

        /// <summary>
        /// True when any one of the three C numbers is non-null.
        /// </summary>
        public bool IsValid()
        {
            return cNumberRaw != null || cNumberDetect != null || cNumberProduction != null;
        }

        /// <summary>
        /// Adds only symbols not yet in the map, so values written earlier, such as a Tag or
        /// SystemSerialNumber, are kept. The index still advances for skipped symbols, so each
        /// symbol stays paired with its own payload element.
        /// </summary>
        internal void UpdateData(List<ObjectSymbol> objectSymbols, IInterpretedPayload interpretedPayload)
        {
            int index = 0;
            foreach(ObjectSymbol objectSymbol in objectSymbols)
            {
                if (!keyValueMap.ContainsKey(objectSymbol))
                    keyValueMap.Add(objectSymbol, interpretedPayload.GetElement(index));
                index++;
            }
        }
    }
}
