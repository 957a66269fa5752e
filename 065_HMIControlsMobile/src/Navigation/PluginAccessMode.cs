using System;

namespace HMI.Controls.Mobile.Navigation
{
    /// <summary>
    /// Full is 0, meaning no flags are set. Test it with equality, because HasFlag(Full) is true
    /// for every value.
    /// </summary>
    [Flags]
    public enum PluginAccessMode
    {
        /// <summary>
        /// Full access. Possibility to write as well.
        /// </summary>
        Full = 0,

        /// <summary>
        /// BLE read-only access.
        /// </summary>
        BleReadOnly = 1,

        /// <summary>
        /// WAA-Web (PC) accessed with key. Only reading is permitted.
        /// </summary>
        WaaReadLocked = 1 << 1,

        /// <summary>
        /// WAA-Web (PC) accessed with unlock key. Mainly settings configuration is allowed.
        /// </summary>
        WaaLocked = 1 << 2,
    }
}
