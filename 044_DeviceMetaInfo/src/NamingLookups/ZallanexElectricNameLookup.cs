using System.Collections.Generic;

namespace DeviceMetaInfo.NamingLookups
{
    public class ZallanexElectricNameLookup : PrivateLabelNameLookupBase
    {
        /// <summary>
        /// ZallanexElectric uses a different naming for their devices in comparison to Jaldeto.
        /// Key: JaldetoSensorName
        /// Value: ZallanexElectricName
        /// </summary>
        protected override Dictionary<string, string> jaldetoSensorNameMapping => new Dictionary<string, string>()
        {
            {"OPTIMASS 1000","CFS300A"},
            {"OPTIMASS 2000","CFS400A"},
            {"OPTIMASS 7000","CFS700A"},
            {"OPTIMASS 6000","CFS600A"}
        };

        /// <summary>
        /// ZallanexElectric uses a different naming for their devices in comparison to Jaldeto.
        /// Key: JaldetoConverterName
        /// Value: ZallanexElectricName
        /// </summary>
        protected override Dictionary<string, string> jaldetoConverterNameMapping => new Dictionary<string, string>()
        {
            {"MFC 400S","CFT34A"}
        };

        public ZallanexElectricNameLookup(JaldetoNameLookup jaldetoNameLookup) : base(jaldetoNameLookup)
        {
        }
    }
}
