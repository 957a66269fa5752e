using System;

namespace DeviceModel.GenericDeviceModel
{
    /// <summary>
    /// Helper class to map the parameter hierarchy to menu clusters if needed. 
    /// (Not suitable for dependency resolution)
    /// </summary>
    [Flags]
    public enum ItemClassification
    {
        // no specific classification
        NONE                            = 0,           
        /// <summary>
        /// Indicates that item is a content of device measurement report.
        /// </summary>
        MEASUREMENT                     = 0b0_0000_0000_0000_0000_0000_0000_0000_0001,
        /// <summary>
        /// Indicates that item is a device identification parameter.
        /// </summary>
        DEVICE_IDENTIFICATION           = 0b0_0000_0000_0000_0000_0000_0000_0000_0010,
        /// <summary>
        /// Indicates that item represents a capability plugin.
        /// </summary>
        PLUGIN                          = 0b0_0000_0000_0000_0000_0000_0000_0000_0100,
        /// <summary>
        /// Indicates that item represents a capability plugin.
        /// </summary>
        UI_PLUGIN                       = 0b0_0000_0000_0000_0000_0000_0000_0000_1000,
        
        /// <summary>
        /// Bits 4 to 7 are unused; NE107 starts at bit 8, which is 256.
        /// </summary>
        NE107                           = 0b0_0000_0000_0000_0000_0000_0001_0000_0000,
        NE107_MAPPING                   = 0b0_0000_0000_0000_0000_0000_0010_0000_0000,
        NE107_GROUP                     = 0b0_0000_0000_0000_0000_0000_0100_0000_0000,
        /// <summary>
        /// Flags combine, so one item can carry several classes; MEASUREMENT |
        /// DEVICE_IDENTIFICATION is 3.
        /// </summary>
        SIMULATION                      = 0b0_0000_0000_0000_0000_0000_1000_0000_0000,
        OUTPUT                          = 0b0_0000_0000_0000_0000_0001_0000_0000_0000,
        PULSE_OUTPUT                    = 0b0_0000_0000_0000_0000_0010_0000_0000_0000,
        TOTALIZER                       = 0b0_0000_0000_0000_0000_0100_0000_0000_0000,
        SERVICE_SNAPSHOT                = 0b0_0000_0000_0000_0000_1000_0000_0000_0000,
        /// <summary>
        /// The *_ROOT_MENU bits mark menu roots; IDeviceModel.GetMenuByItemClassification takes
        /// such a value.
        /// </summary>
        CONFIGURATION_ROOT_MENU         = 0b0_0000_0000_0000_0001_0000_0000_0000_0000,
        MEASUREMENT_ROOT_MENU           = 0b0_0000_0000_0000_0010_0000_0000_0000_0000,
        IO_ROOT_MENU                    = 0b0_0000_0000_0000_0100_0000_0000_0000_0000,
        STATUS_ROOT_MENU                = 0b0_0000_0000_0000_1000_0000_0000_0000_0000,
        DEVICE_IDENTIFICATION_ROOT_MENU = 0b0_0000_0000_0001_0000_0000_0000_0000_0000,
        DIAGNOSTICS_ROOT_MENU           = 0b0_0000_0000_0010_0000_0000_0000_0000_0000,
        ROOT_MENU                       = 0b0_0000_0000_0100_0000_0000_0000_0000_0000,
        CRITICAL_ITEM                   = 0b0_0000_0000_1000_0000_0000_0000_0000_0000,
        FIRMWARE_UPDATE                 = 0b0_0000_0001_0000_0000_0000_0000_0000_0000,
        MAIN_PLUGIN                     = 0b0_0000_0010_0000_0000_0000_0000_0000_0000,
        /// <summary>
        /// This is bit 26. Bits 27 to 30 are still free, and bit 31 would make the int value
        /// negative.
        /// </summary>
        STATUS_INFO_PLUGIN              = 0b0_0000_0100_0000_0000_0000_0000_0000_0000
    }
}
