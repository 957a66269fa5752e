using System.Collections.Generic;

namespace DeviceMetaInfo.NamingLookups
{
    public class MiveRixNameLookup : PrivateLabelNameLookupBase
    {
        /// <summary>
        /// MiveRix uses a different naming for their devices in comparison to Jaldeto.
        /// Key: JaldetoSensorName
        /// Value: MiveRixName
        /// </summary>
        protected override Dictionary<string, string> jaldetoSensorNameMapping => new Dictionary<string, string>()
        {
            {"OPTIMASS 1000","LCMass 100"},
            {"OPTIMASS 6000","LCMass 6000"}
        };

        /// <summary>
        /// MiveRix uses a different naming for their devices in comparison to Jaldeto.
        /// Key: JaldetoConverterName
        /// Value: MiveRixName
        /// </summary>
        protected override Dictionary<string, string> jaldetoConverterNameMapping => new Dictionary<string, string>()
        {
            {"MFC 400S","LCI40"}
        };

        public MiveRixNameLookup(JaldetoNameLookup jaldetoNameLookup) : base(jaldetoNameLookup)
        {
        }
    }
}
