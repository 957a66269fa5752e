using System.Collections.Generic;

namespace DeviceMetaInfo.NamingLookups
{
    public class TokyoFentezaNameLookup : PrivateLabelNameLookupBase
    {
        /// <summary>
        /// TokyoFenteza uses a different naming for their devices in comparison to Jaldeto.
        /// Key: JaldetoSensorName
        /// Value: TokyoFentezaName
        /// </summary>
        protected override Dictionary<string, string> jaldetoSensorNameMapping => new Dictionary<string, string>()
        {
            {"OPTIMASS 1000","MMS1000F-Ex"},
            {"OPTIMASS 2000","MMS2000F-Ex"},
            {"OPTIMASS 3000","MMS3000F-Ex" },
            {"OPTIMASS 6000","MMS6000F-Ex"},
            {"OPTIMASS 7000","MMS7000F-Ex"},
        };

        /// <summary>
        /// TokyoFenteza uses a different naming for their devices in comparison to Jaldeto.
        /// Key: JaldetoConverterName
        /// Value: TokyoFentezaName
        /// </summary>
        protected override Dictionary<string, string> jaldetoConverterNameMapping => new Dictionary<string, string>()
        {
            {"MFC 400S","MMC400F" }
        };

        public TokyoFentezaNameLookup(JaldetoNameLookup jaldetoNameLookup) : base(jaldetoNameLookup)
        {
        }

        /// <summary>
        /// Generates the complete product name out of sensor and converter name.
        /// </summary>
        /// <param name="sensorName"> - can be null if description is requested</param>
        /// <param name="converterName">- can be null if description is requested</param>
        /// <returns>product name</returns>
        public override string GetProductName(string sensorName, string converterName)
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

            // The sensor name is turned into the combined-product form: "MMS" becomes "MMM", "00F"
            // becomes "00C", and "000" takes characters 3 to 5 of the converter name. For example,
            // "MMS6000F-Ex" with "MMC400F" gives "MMM6400C-Ex". The converter name must be at
            // least 6 characters long.
            return sensorName.Replace("MMS", "MMM").Replace("00F", "00C").Replace("000", converterName.Substring(3, 3));
        }
    }
}
