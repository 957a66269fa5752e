/*
 * Flags that classify an item; values combine bitwise.
 */
using System;



namespace HMI.Core
{
    [Flags]
    public enum ItemClassification
    {
        NONE = 0,
        MEASUREMENT = 1 << 0,
        DEVICE_IDENTIFICATION = 1 << 1,
        PLUGIN = 1 << 2,
        UI_PLUGIN = 1 << 3,
        /// <summary>
        /// Values jump from bit 3 to bit 8, leaving bits 4 to 7 unassigned.
        /// </summary>
        NE107 = 1 << 8,
        NE107_MAPPING = 1 << 9,
        NE107_GROUP = 1 << 10,
        SIMULATION = 1 << 11,
        OUTPUT = 1 << 12,
        PULSE_OUTPUT = 1 << 13,
        TOTALIZER = 1 << 14,
        SERVICE_SNAPSHOT = 1 << 15,
        CONFIGURATION_ROOT_MENU = 1 << 16,
        MEASUREMENT_ROOT_MENU = 1 << 17,
        IO_ROOT_MENU = 1 << 18,
        STATUS_ROOT_MENU = 1 << 19,
        DEVICE_IDENTIFICATION_ROOT_MENU = 1 << 20,
        DIAGNOSTICS_ROOT_MENU = 1 << 21,
        /// <summary>
        /// For example, MEASUREMENT | ROOT_MENU is 1 + 4194304 = 4194305.
        /// </summary>
        ROOT_MENU = 1 << 22
    }
}
