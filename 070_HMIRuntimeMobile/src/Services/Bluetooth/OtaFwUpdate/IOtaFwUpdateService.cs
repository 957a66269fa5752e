/*
 * Declares the update stages, the result codes and the firmware update service. UpdateFirmware
 * takes an image and reports progress as a stage plus a double. It returns NoError or another
 * OtaFwUpdateResult value. Events mark when an update starts and completes, and the other members
 * fetch the current, update and restore images.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;

public enum UpdateProgress
{
    Initializing,   // Start and connect to device
    Updating,       // Main stage 
    Validating,     // Final check
    Restarting,     // Device restarting
    Connecting,     // Reconnect to device
    LoadingModel    // Load device model
}

public enum OtaFwUpdateResult
{
    NoError,
    InitParameters,
    ReadCryptoImage,
    ReadDeviceImage,
    Version,
    BtlInfo,
    BtlPrepare,
    BtlPrepareDelay,
    ImageTransfer,
    CheckImgTransfer,
    ColdStart,
    FinalCheck,
    ReconnectDevice,
    LoadModel,
}

/// <summary>
/// This enum is internal, so it is visible only within this assembly and stays out of the public
/// service contract.
/// </summary>
internal enum UpdateFirmwareResult
{
    Ok,
    Stop,
    Delay,
}

public interface IOtaFwUpdateService
{
    event EventHandler OtaUpdateStarted;
    event EventHandler OtaUpdateCompleted;

    Task<IFirmwareImage> GetCurrentFirmwareInfo();

    Task<OtaFwUpdateResult> UpdateFirmware(IFirmwareImage firmwareImage, Action<UpdateProgress, double> progressAction);

    Task<IEnumerable<IFirmwareImage>> GetRestoreFirmwareImages();

    Task<IFirmwareImage> GetUpdateFirmware();
}
