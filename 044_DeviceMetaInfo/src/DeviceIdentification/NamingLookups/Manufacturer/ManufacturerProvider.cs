/*
 * Loads the embedded DeviceTypeCodeLookup.xml into two static tables and answers queries against
 * them. One table maps a "code;revision" key to the entries of each manufacturer; the other maps a
 * manufacturer code to its name. Every constructor call rebuilds both tables, so all instances
 * read the tables of the latest construction. GetManufacturerId decides which manufacturer a
 * device belongs to: fixed ids first, then a single table match, then the manufacturer named by
 * the image provider.
 */
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace DeviceMetaInfo.DeviceIdentification.NamingLookups.Manufacturer
{
    public class ManufacturerProvider
    {
        /// <summary>
        /// Returned by GetManufacturerNameById for any code not in the table.
        /// </summary>
        private const string DEFAULT_MANUFACTURER_NAME = "Jaldeto";

        /// <summary>
        /// Replaces the XML Manufacturer attribute for rows whose code equals ZALLANEX_ELECTRIC, so
        /// both tables store this name.
        /// </summary>
        private const string ZALLANEX_MANUFACTURER_NAME = "ZallanexElectric";

        private const string CYRIVIK_SYNOREL_MANUFACTURER_NAME = "CyrivikLanraria";

        
        #region const values
        private readonly ResourceProvider resourceProvider;

        private readonly IDeviceImageProvider deviceImageProvider;

        /// <summary>
        /// Manufacturer code to name; the first row read for each code fixes its name.
        /// </summary>
        private static Dictionary<int, string> manufacturerIdLookup;

        /// <summary>
        /// Key built by GetDeviceTypeCodeId, then manufacturer code to the entry for that device.
        /// </summary>
        private static Dictionary<string, Dictionary<int, FcgDeviceInfo>> deviceTypeLookup;

        private const string ASSEMBLY_NAME = "DeviceMetaInfo.DeviceIdentification";
        /// <summary>
        /// Also the fallback id of GetIdOfManufacturer when no manufacturer name matches.
        /// </summary>
        public const int JALDETO = 69;
        public const int ZALLANEX_ELECTRIC = 20;
        public const int CYRIVIK_LANRARIA = 78;
        public const int HONEYWELL = 23;
        public const int TOKYO_FENTEZA = 130;
        public const int MIVERIX = -1;
        /// <summary>
        /// ZENREBEX and OEM, like the other ids in GetManufacturerId's switch, are returned
        /// unchanged without a table lookup.
        /// </summary>
        public const int ZENREBEX = -2;
        public const int OEM = -3;
        #endregion

        public ManufacturerProvider()
        {
            resourceProvider = new ResourceProvider();
            deviceImageProvider = new DeviceImageProvider();
            // The XML is read again on every construction, replacing the static tables.
            InitializeDeviceTypeCodeMapping();
        }

        private void InitializeDeviceTypeCodeMapping()
        {
            // New dictionaries are assigned to the static fields, so earlier contents are dropped
            // for every instance.
            deviceTypeLookup = new Dictionary<string, Dictionary<int, FcgDeviceInfo>>();
            manufacturerIdLookup = new Dictionary<int, string>();
            using (XmlReader xmlReader = XmlReader.Create(resourceProvider.OpenResourceStream("NamingLookups.Databases.DeviceTypeCodeLookup.xml", ASSEMBLY_NAME, typeof(DeviceMetaInfoProvider))))
            {
                var doc = XDocument.Load(xmlReader);
                IEnumerable<XElement> devices = doc.Root.Elements("DEVICE");
                foreach (var device in devices)
                {
                    // The device name is the text content of the DEVICE element.
                    var name = device.Value;
                    // A failed parse leaves 0, so a malformed attribute gives code 0 without an
                    // error; a missing attribute throws when .Value is read.
                    uint.TryParse(device.Attribute("DeviceTypeCode").Value, out uint deviceTypeCode);
                    uint.TryParse(device.Attribute("DeviceRevision").Value, out uint deviceRevision);
                    int.TryParse(device.Attribute("ManufacturerCode").Value, out int manufacturerCode);
                    var manufacturerName = device.Attribute("Manufacturer").Value;
                    if (manufacturerCode == ZALLANEX_ELECTRIC)
                    {
                        manufacturerName = ZALLANEX_MANUFACTURER_NAME;
                    }
                    if (manufacturerCode == CYRIVIK_LANRARIA)
                    {
                        manufacturerName = CYRIVIK_SYNOREL_MANUFACTURER_NAME;
                    }

                    // Example: DeviceTypeCode 145 and DeviceRevision 3 give the key "145;3".
                    var entryId = GetDeviceTypeCodeId(deviceTypeCode, deviceRevision);
                    if (!manufacturerIdLookup.ContainsKey(manufacturerCode))
                    {
                        manufacturerIdLookup.Add(manufacturerCode, manufacturerName);
                    }

                    // A new key gets a fresh inner dictionary; a repeated key/manufacturer pair
                    // keeps the first row and ignores later ones.
                    if (!deviceTypeLookup.ContainsKey(entryId))
                    {
                        deviceTypeLookup.Add(entryId, new Dictionary<int, FcgDeviceInfo>()
                        {
                            {
                                manufacturerCode,
                                new FcgDeviceInfo(name, manufacturerName, manufacturerCode, deviceTypeCode, deviceRevision)
                            }
                        });
                    }
                    else if (!deviceTypeLookup[entryId].ContainsKey(manufacturerCode))
                    {
                        deviceTypeLookup[entryId].Add(manufacturerCode, new FcgDeviceInfo(name, manufacturerName, manufacturerCode, deviceTypeCode, deviceRevision));
                    }

                }
            }
        }

        /// <summary>
        /// Two lookups: first the code/revision key, then the manufacturer; a miss at either step
        /// returns null.
        /// </summary>
        public FcgDeviceInfo GetNameByDeviceTypeCode(uint deviceTypeCode, uint deviceTypeRevision, int manufacturerCode)
        {
            if (deviceTypeLookup.TryGetValue(GetDeviceTypeCodeId(deviceTypeCode, deviceTypeRevision), out Dictionary<int, FcgDeviceInfo> manufacturers) && manufacturers.TryGetValue(manufacturerCode, out FcgDeviceInfo deviceInfo))
            {
                return deviceInfo;
            }
            return null;
        }

        /// <summary>
        /// On a hit this returns the stored inner dictionary itself, so changes by a caller alter
        /// the table; a miss returns a new empty dictionary.
        /// </summary>
        public Dictionary<int, FcgDeviceInfo> GetAllManufacturerDeviceTypeCode(uint deviceTypeCode, uint deviceTypeRevision)
        {
            if (deviceTypeLookup.TryGetValue(GetDeviceTypeCodeId(deviceTypeCode, deviceTypeRevision), out Dictionary<int, FcgDeviceInfo> manufacturers))
            {
                return manufacturers;
            }
            return new Dictionary<int, FcgDeviceInfo>();
        }

        public string GetManufacturerNameById(int manufacturerCode)
        {
            if (manufacturerIdLookup.TryGetValue(manufacturerCode, out string name))
            {
                return name;
            }
            return DEFAULT_MANUFACTURER_NAME;
        }

        /// <summary>
        /// The separator keeps pairs apart that would otherwise read alike: (1, 23) gives "1;23"
        /// and (12, 3) gives "12;3".
        /// </summary>
        private string GetDeviceTypeCodeId(uint deviceTypeCode, uint deviceRevision)
        {
            return $"{deviceTypeCode};{deviceRevision}";
        }

        /// <summary>
        /// Gets the manufacturerId. This is either the Id of a Private Labeling Manufacturer if specified or,
        /// if not, the Id of the Manufacturer the device is an device of.
        /// </summary>
        /// <param name="manufacturerId">Manufacturerid from FCG / HartResponder. Can be the Id of a Privatelabel</param>
        /// <param name="deviceTypeCode">DeviceTypeCode from FCG / HartResponder</param>
        /// <param name="deviceTypeRevision">DeviceType from FCG / HartResponder</param>
        /// <returns>found Or default Manufacturerid.</returns>
        public int GetManufacturerId(int manufacturerId, uint deviceTypeCode, uint deviceTypeRevision)
        {
            // These fixed ids win outright, even if the table lists another manufacturer for the
            // device type.
            switch (manufacturerId)
            {
                case ZALLANEX_ELECTRIC:
                    return ZALLANEX_ELECTRIC;
                case ZENREBEX:
                    return ZENREBEX;
                case OEM:
                    return OEM;
                case HONEYWELL:
                    return HONEYWELL;
                case TOKYO_FENTEZA:
                    return TOKYO_FENTEZA;
                default:
                    var supportedManufacturers = GetAllManufacturerDeviceTypeCode(deviceTypeCode, deviceTypeRevision);

                    // Exactly one manufacturer for this code and revision is taken as is; zero or
                    // several fall through to the manufacturer named by the image provider.
                    if (supportedManufacturers.Count == 1)
                    {
                        return supportedManufacturers.First().Key;
                    }
                    else
                    {
                        var manufacturer = deviceImageProvider.GetManufacturerOfImages();
                        return GetIdOfManufacturer(manufacturer);
                    }
            }
        }

        private int GetIdOfManufacturer(string manufacturer)
        {
            // Case-insensitive, culture-invariant name match; the first matching entry in
            // dictionary enumeration wins, and no match returns JALDETO.
            foreach (var lookup in manufacturerIdLookup)
            {
                if (string.Compare(manufacturer, lookup.Value, true, CultureInfo.InvariantCulture) == 0)
                {
                    return lookup.Key;
                }
            }
            return JALDETO;
        }
    }
}
