using System;

namespace HMI.Base.Communication
{
    /// <summary>
    /// Serializable enums are stored by numeric value; reordering or inserting members changes what
    /// stored data means.
    /// </summary>
    [Serializable]
    public enum CommunicationProtocol
    {
        HART,
        Profibus,
        FoundationFieldbus,
        Modbus,
        KBL,
        GDC
    }

    /// <summary>
    /// IP-2149: This type is deprecated, because bus and tunnel protocols are no longer mixed.
    /// <see cref="CommunicationProtocol"/> does contain all protocols now.
    /// </summary>
    [Serializable]
    [Obsolete("This type is replaced by " + nameof(CommunicationProtocol))]
    public enum BusType
    {
        HART,
        Profibus,
        FoundationFieldbus,
        Modbus,
        KBL,
        Bluetooth
    }

    /// <summary>
    /// IP-2149: This type is deprecated, because bus and tunnel protocols are no longer mixed.
    /// <see cref="CommunicationProtocol"/> does contain all protocols now.
    /// </summary>
    [Serializable]
    [Obsolete("This type is replaced by " + nameof(CommunicationProtocol))]
    public enum TunnelType
    {
        None,
        GDC,
        KBL,
    }
}
