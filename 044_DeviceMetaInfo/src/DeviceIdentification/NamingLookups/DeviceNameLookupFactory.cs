/*
 * Returns the device name lookup for a manufacturer id, building each lookup once and caching it
 * per factory instance. Ids -1, 20, 23 and 130 get a private-label lookup that wraps the Jaldeto
 * lookup. Any other id gets the Jaldeto lookup itself, which is cached under 69. Because
 * GetJaldetoNameLookup reuses the entry under 69, every lookup built by one factory shares a
 * single JaldetoNameLookup.
 */
using DeviceMetaInfo.DeviceIdentification.NamingLookups;
using DeviceMetaInfo.NamingLookups;
using System.Collections.Generic;

namespace DeviceMetaInfo.DeviceIdentification.NamingLookups
{
    /// <summary>
    /// Represents the lookup factory for names and imagepaths of devices
    /// </summary>
    public class DeviceNameLookupFactory : IDeviceNameLookupFactory
    {
        /// <summary>
        /// Keys are manufacturer ids: the private-label lookups under their own ids and the shared
        /// Jaldeto lookup under 69.
        /// </summary>
        private readonly Dictionary<int, IDeviceNameLookup> nameLookupCache;

        public DeviceNameLookupFactory()
        {
            nameLookupCache = new Dictionary<int, IDeviceNameLookup>();
        }

        public IDeviceNameLookup GetByManufacturerId(int manufacturerId)
        {
            // A cache hit skips construction; building a JaldetoNameLookup reads the sensor XML
            // resource, so reuse avoids reloading it.
            if (nameLookupCache.TryGetValue(manufacturerId, out IDeviceNameLookup lookup))
            {
                return lookup;
            }

            // Example: the first call with 23 builds a HoneywellNameLookup around the shared
            // Jaldeto lookup and stores it under 23; later calls with 23 return it from the cache
            // check above.
            switch (manufacturerId)
            {
                //MiveRix
                case -1:
                    IDeviceNameLookup liquidControlLookup = new MiveRixNameLookup(GetJaldetoNameLookup());
                    nameLookupCache.Add(manufacturerId, liquidControlLookup);
                    return liquidControlLookup;
                //ZallanexElectric
                case 20:
                    IDeviceNameLookup zallanexElectricLookup = new ZallanexElectricNameLookup(GetJaldetoNameLookup());
                    nameLookupCache.Add(manufacturerId, zallanexElectricLookup);
                    return zallanexElectricLookup;
                //HoneyWell
                case 23:
                    IDeviceNameLookup honeyLookup = new HoneywellNameLookup(GetJaldetoNameLookup());
                    nameLookupCache.Add(manufacturerId, honeyLookup);
                    return honeyLookup;
                //TokyoFenteza
                case 130:
                    IDeviceNameLookup tokyoLookup = new TokyoFentezaNameLookup(GetJaldetoNameLookup());
                    nameLookupCache.Add(manufacturerId, tokyoLookup);
                    return tokyoLookup;
            }
            // Ids outside the switch are not cached under their own key; each call returns the
            // instance stored under 69.
            return GetJaldetoNameLookup();
        }

        private JaldetoNameLookup GetJaldetoNameLookup()
        {
            if (nameLookupCache.TryGetValue(69, out IDeviceNameLookup lookup))
            {
                // Anything stored under 69 must be a JaldetoNameLookup, or this returns null.
                return lookup as JaldetoNameLookup;
            }
            // The Jaldeto lookup is created lazily, on the first call that needs it, by either
            // path.
            JaldetoNameLookup jaldetoLookup = new JaldetoNameLookup();
            nameLookupCache.Add(69, jaldetoLookup);
            return jaldetoLookup;
        }
    }
}
