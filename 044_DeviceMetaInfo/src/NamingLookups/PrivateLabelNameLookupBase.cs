using System.Collections.Generic;
using DeviceMetaInfo.DeviceIdentification.NamingLookups;

namespace DeviceMetaInfo.NamingLookups
{
    /// <summary>
    /// Represents as Baseclass for all different kind of PrivateLabel Producers/Partners. 
    /// </summary>
    public abstract class PrivateLabelNameLookupBase : IDeviceNameLookup
    {
        protected readonly JaldetoNameLookup jaldetoNameLookup;
        /// <summary>
        /// Represents a Mapping of Naming aspects that does not match.
        /// JaldetoNaming: PartnerNaming
        /// </summary>
        protected abstract Dictionary<string, string> jaldetoSensorNameMapping { get; }
        /// <summary>
        /// Represents a Mapping of Naming aspects that does not match.
        /// JaldetoNaming: PartnerNaming
        /// </summary>
        protected abstract Dictionary<string, string> jaldetoConverterNameMapping { get; }

        /// <param name="jaldetoNameLookup">Resolves needed logic by function calls</param>
        public PrivateLabelNameLookupBase(JaldetoNameLookup jaldetoNameLookup)
        {
            this.jaldetoNameLookup = jaldetoNameLookup;
        }

        /// <summary>
        /// Look up for sensor name by sensorId.
        /// </summary>
        /// <param name="sensorId"></param>
        /// <returns>name of sensor if found - empty string if not found</returns>
        public virtual string GetSensorNameBySensorId(uint sensorId)
        {
            var jaldetoSensorName = jaldetoNameLookup.GetSensorNameBySensorId(sensorId);
            if (string.IsNullOrEmpty(jaldetoSensorName))
            {
                return string.Empty;
            }

            // The name is cut just after the first "000", e.g. "OPTIMASS 6000 S25" becomes
            // "OPTIMASS 6000". If the name has no "000", IndexOf gives -1 and the cut keeps only
            // its first two characters, which then match no key.
            string mappingValue = jaldetoSensorName.Substring(0, jaldetoSensorName.IndexOf("000") + 3);
            if (jaldetoSensorNameMapping.TryGetValue(mappingValue, out string result))
            {
                return result;
            }
            // Sensors with no partner name give an empty string rather than the original name.
            return string.Empty;
        }

        /// <summary>
        /// Mapping of converter name by looking up the name in the converter mapping dictionary.
        /// </summary>
        /// <param name="converterName"></param>
        /// <returns>converter name on success - empty string on failure</returns>
        public virtual string ConvertJaldetoConverterName(string converterName)
        {
            // An unmapped converter gives an empty string, not the original name.
            if (jaldetoConverterNameMapping.TryGetValue(converterName, out string result))
            {
                return result;
            }
            return string.Empty;
        }

        /// <summary>
        /// Generates the complete product name out of sensor and converter name.
        /// </summary>
        /// <param name="sensorName"> - can be null if description is requested</param>
        /// <param name="converterName">- can be null if description is requested</param>
        /// <returns>product name</returns>
        public virtual string GetProductName(string sensorName, string converterName)
        {
            if (string.IsNullOrEmpty(sensorName) && string.IsNullOrEmpty(converterName))
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(sensorName))
            {
                return converterName.Replace(" ", "");
            }

            if (string.IsNullOrEmpty(converterName))
            {
                return sensorName;
            }

            // Unlike the base lookup, the converter name is not merged into the sensor name here.
            return sensorName;
        }
        /// <summary>
        /// Defines the filename of the product's image.
        /// </summary>
        /// <param name="productName"></param>
        /// <returns>product image filename</returns>
        public virtual string GetProductImageFileName(string productName)
        {
            // Image names always come from the original product naming, so partner lookups share
            // one image set.
            return jaldetoNameLookup.GetProductImageFileName(productName);
        }
    }
}
