using DeviceMetaInfo.DeviceIdentification.NamingLookups;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace DeviceMetaInfo.NamingLookups
{
    /// <summary>
    /// Used for look up of Jaldeto device names.
    /// No Jaldeto specific Namings were possible em the moment.
    /// </summary>
    public class JaldetoNameLookup : IDeviceNameLookup
    {
        private readonly ResourceProvider resourceProvider;
        /// <summary>
        /// The table is static but rebuilt by every constructor call, so creating a second instance
        /// replaces the shared table for all instances.
        /// </summary>
        private static Dictionary<uint, string> sensorIdLookup;

        private const string ASSEMBLY_NAME = "DeviceMetaInfo.DeviceIdentification";

        public JaldetoNameLookup()
        {
            resourceProvider = new ResourceProvider();
            InitializeSensorIdMapping();
        }

        private void InitializeSensorIdMapping()
        {
            // Only the first entry for an id is kept, and an id attribute that does not parse as
            // uint is stored under key 0.
            sensorIdLookup = new Dictionary<uint, string>();

            using (XmlReader xmlReader = XmlReader.Create(resourceProvider.OpenResourceStream(@"NamingLookups.Databases.SensorParametersProd.xml", ASSEMBLY_NAME, typeof(DeviceMetaInfoProvider))))
            {
                var doc = XDocument.Load(xmlReader);
                IEnumerable<XElement> devices = doc.Root.Element("SensorList").Elements("SensorID");
                foreach (var device in devices)
                {
                    uint.TryParse(device.Attribute("id").Value, out uint id);
                    string value = device.Attribute("name").Value;

                    if (!sensorIdLookup.ContainsKey(id))
                    {
                        sensorIdLookup.Add(id, value);

                    }
                }
            }
        }

        /// <summary>
        /// Looks up the sensor name by the sensorId.
        /// </summary>
        /// <param name="sensorId"></param>
        /// <returns>Name of the sensor if found - Empty string if not found</returns>
        public string GetSensorNameBySensorId(uint sensorId)
        {
            // Returns an empty string, never null, for an unknown id, so callers can test with
            // IsNullOrEmpty.
            if (sensorIdLookup.TryGetValue(sensorId, out string result))
            {
                return result;
            }
            return string.Empty;
        }

        /// <summary>
        /// There is no secific naming convention in Jaldeto devices.
        /// </summary>
        /// <param name="converterName"></param>
        /// <returns></returns>
        public string ConvertJaldetoConverterName(string converterName)
        {
            return converterName;
        }

        /// <summary>
        /// Gets the full name of the product, consisting of Sensor Name and Convert Name, 
        /// by concatenating the two together and removing suffixes.
        /// </summary>
        /// <param name="sensorName">Name of the Sensor - can be null</param>
        /// <param name="converterName">Name of the Converter - can be null</param>
        /// <returns></returns>
        public string GetProductName(string sensorName, string converterName)
        {
            // With no sensor name the converter name is returned with its spaces removed, e.g.
            // "MFC 400S" becomes "MFC400S".
            if (string.IsNullOrEmpty(sensorName))
            {
                return converterName?.Replace(" ", "") ?? string.Empty;
            }

            if (string.IsNullOrEmpty(converterName))
            {
                return sensorName;
            }

            // Characters 4 to 6 of the converter name replace the first-generation "000" in the
            // sensor name, e.g. "OPTIMASS 6000" with "MFC 400S" gives "OPTIMASS 6400". The
            // converter name must be at least 7 characters long or Substring throws.
            return sensorName.Replace("000", converterName.Substring(4, 3));
        }

        /// <summary>
        /// Returns the imagefilename based on known imagenames by checking if the given product name contains a single of it.
        /// </summary>
        /// <param name="productName"></param>
        /// <returns></returns>
        public string GetProductImageFileName(string productName)
        {
            string tmpProductName = productName;

            // This name is matched first because the truncation below would cut it at its inner
            // "0".
            if (tmpProductName.Contains("OPTIBATCH 4011"))
            {
                return "OPTIBATCH_4011.png";
            }

            // The name is cut just after the first "0 " or, failing that, the first "0K" (ignoring
            // case), so suffixes after the model number are dropped, e.g. "OPTIMASS 6000 S" gives
            // "OPTIMASS_6000.png".
            int positionLastLetter = tmpProductName.IndexOf("0 ");
            if (positionLastLetter == -1)
            {
                positionLastLetter = tmpProductName.ToUpper().IndexOf("0K");
            }

            if (positionLastLetter != -1)
            {
                tmpProductName = tmpProductName.Substring(0, positionLastLetter + 1);
            }

            return $"{tmpProductName.Replace(" ", "_")}.png";
        }
    }
}
