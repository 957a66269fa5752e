using System.ComponentModel;

namespace Level.ImportExport
{
    /// <summary>
    /// The type of an HMI device
    /// </summary>
    public enum ImportExportDeviceBusType
    {
        /// <summary>
        /// HART
        /// </summary>
        [Description("HART")]
        HART = 0,

        /// <summary>
        /// MODBUS
        /// </summary>
        [Description("MODBUS")]
        Modbus = 1,

        /// <summary>
        /// Profibus
        /// </summary>
        [Description("PROFIBUS")]
        Profibus = 2,

        /// <summary>
        /// FOUNDATION Fieldbus
        /// </summary>
        [Description("FF")]
        FF = 3,

        /// <summary>
        /// KBL is used as it stands. Values are fixed integers and may be stored in exported files.
        /// Renumbering or reordering members would break reading those files, so new members need
        /// new numbers.
        /// </summary>
        [Description("KBL")]
        KBL = 4
    }
}
