using System;
using HMI.Base.Communication;
using NE107.Business.Configuration;

namespace NE107.Business.Bus
{
    /// <summary>
    /// Provides factory methods to create an NE 107 Configuration.
    /// </summary>
    public static class ConfigFactory
    {
        /// <summary>
        /// Creates the status config.
        /// </summary>
        /// <param name="busType">Type of the bus.</param>
        /// <param name="tunnelType">Type of the tunnel.</param>
        /// <returns>NE 107 configuration.</returns>
        public static NE107Config CreateStatusConfig(BusType busType, TunnelType tunnelType)
        {
            // HART, HART_ISA and GDC_400 share one GDC setup that is told the exact bus; FF and PA
            // have their own fixed bus types.
            switch (busType)
            {
                case BusType.FoundationFieldbus:
                    return new FF.NE107ConfigFF(tunnelType);

                case BusType.HART:
                    return new GDC.NE107ConfigGDC(busType, tunnelType);

                case BusType.Profibus:
                    return new PB.NE107ConfigPB(tunnelType);

                default:
                    // Any bus without a case ends in an exception, so adding a bus needs a case in
                    // both factory methods.
                    throw new NotImplementedException("NE107 Configuration for Status not implemented for this bus!");
            }
        }

        /// <summary>
        /// Creates the mapping config.
        /// </summary>
        /// <param name="busType">Type of the bus.</param>
        /// <param name="tunnelType">Type of the tunnel.</param>
        /// <returns>NE 107 configuration.</returns>
        public static MappingConfig CreateMappingConfig(BusType busType, TunnelType tunnelType)
        {
            switch (busType)
            {
                case BusType.FoundationFieldbus:
                    return new FF.MappingConfigFF(tunnelType);

                case BusType.HART:
                    return new GDC.MappingConfigGDC(busType, tunnelType);

                case BusType.Profibus:
                    return new PB.MappingConfigPB(tunnelType);

                default:
                    throw new NotImplementedException("NE107 Configuration for Mapping not implemented for this bus!");
            }
        }
    }
}
