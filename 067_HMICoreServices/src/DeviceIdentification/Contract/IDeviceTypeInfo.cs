/*
 * One device type: its int value, localized name and description, and an image URI.
 */
using System;
using TextResources;

namespace HMI.Core.Services.DeviceIdentification.Contract;

public interface IDeviceTypeInfo
{
    int Value { get; }
    ITextResource Name { get; }
    Uri ImageUri { get; }
    ITextResource Description { get; }
}
