/*
 * Declares the kinds of device object identifier and an interface exposing that kind.
 */
using System;

namespace HMI.Base.Communication
{
    public enum DeviceObjectIdType
    {
        Unknown = 0,
        Gdc = 1,
        DataModelParameter = 2
    }

    public interface IDeviceObjectId
    {
        DeviceObjectIdType Type { get; }
    }
}
