using System;
using System.IO;

namespace HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;

/// <summary>
/// Represents a firmware image
/// </summary>
public interface IFirmwareImage
{
    /// <summary>
    /// Version
    /// </summary>
    ImgVersion Version { get; }

    /// <summary>
    /// Version string shown to the user
    /// </summary>
    string DisplayVersion { get; }

    /// <summary>
    /// Build number
    /// </summary>
    string BuildNumber { get; }

    /// <summary>
    /// Image type
    /// </summary>
    uint ImgId { get; }

    /// <summary>
    /// Image size
    /// </summary>
    uint ImgSize { get; }

    /// <summary>
    /// Indicates if update image can downgrade the firmware version or the device model
    /// </summary>
    bool AllowDowngrade { get; }

    /// <summary>
    /// Firmware image data
    /// </summary>
    Stream Data { get; }
}
