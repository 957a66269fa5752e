/*
 * Reasons attached to a data model update, covering device access, edits, file operations,
 * connection and communication changes.
 */
namespace HMI.Core.DeviceAccess
{
    public enum DataModelUpdateReason
    {
        Default,
        ReadDevice,
        WriteDevice,
        Edit,
        LoadFile,
        SaveFile,
        ApplyData,
        General,
        ConnectionStateChanged,
        CommunicationSet,
    }
}
