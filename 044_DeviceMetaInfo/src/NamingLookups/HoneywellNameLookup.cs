/*
 * Supplies the sensor name and converter name tables that one manufacturer's lookup uses to
 * replace the names produced during identification; the base class receives the shared lookup
 * passed in.
 */
using System.Collections.Generic;

namespace DeviceMetaInfo.NamingLookups
{
    public class HoneywellNameLookup : PrivateLabelNameLookupBase
    {
        protected override Dictionary<string, string> jaldetoSensorNameMapping
        {
            get
            {
                // Each access builds a new dictionary, so changes a caller makes do not carry over
                // to the next access.
                return new Dictionary<string, string>()
                {
                    { "OPTIMASS 1000", "VersaFlow Coriolis 100" },
                    { "OPTIMASS 2000", "VersaFlow Coriolis 200" },
                    { "OPTIMASS 7000", "VersaFlow Coriolis 1000" },
                    { "OPTIMASS 6000", "VersaFlow Coriolis 6000" },                    
                };
            }
        }

        protected override Dictionary<string, string> jaldetoConverterNameMapping
        {
            get
            {
                return new Dictionary<string, string>()
                {
                    { "MFC 400S", "VersaFlow TWC 9400" },
                };
            }
        }

        public HoneywellNameLookup(JaldetoNameLookup jaldetoNameLookup)
            : base(jaldetoNameLookup)
        {
        }
    }
}
