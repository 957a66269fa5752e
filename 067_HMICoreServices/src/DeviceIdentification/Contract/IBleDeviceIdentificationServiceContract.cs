/*
 * Declares the properties a BLE device identification service exposes for IntelliSense. These
 * cover a login history support flag, a login history time split into parts, three successful and
 * three failed login entries, a clear action, the BLE firmware version and a Bluetooth access
 * level combo. It also declares one method that checks read-only mode.
 */
using HMI.Base;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;

namespace HMI.Core.Services.DeviceIdentification.Contract
{    
    /// <summary>
    /// Designer interface for IBleDeviceIdentificationService.
    /// </summary>
    /// <remarks>
    /// This interface declares the known properties of the IBleDeviceIdentificationService interface to
    /// enable IntelliSense support in the Service Instance Entry Expression dialog.
    /// </remarks>
    public interface IBleDeviceIdentificationServiceContract : IServiceHmiContract, ICriticalDependencies
    {
        IArgument[] BleArguments { get; }

        bool IsLoginHistorySupported { get; }

        /// <summary>
        /// The login history time is split into seven separate int arguments, from year down to
        /// centisecond.
        /// </summary>
        TypedArgument<int> LoginHistoryYear { get; }

        TypedArgument<int> LoginHistoryMonth { get; }

        TypedArgument<int> LoginHistoryDay { get; }

        TypedArgument<int> LoginHistoryHour { get; }

        TypedArgument<int> LoginHistoryMinute { get; }

        TypedArgument<int> LoginHistorySecond { get; }

        TypedArgument<int> LoginHistoryCentisecond { get; }

        TypedArgument<string> ReadSuccessfulLoginEntry1 { get; }

        TypedArgument<string> ReadSuccessfulLoginEntry2 { get; }

        TypedArgument<string> ReadSuccessfulLoginEntry3 { get; }

        TypedArgument<string> ReadFailedLoginEntry1 { get; }

        TypedArgument<string> ReadFailedLoginEntry2 { get; }

        TypedArgument<string> ReadFailedLoginEntry3 { get; }

        /// <summary>
        /// Unlike its neighbours, this is an untyped IArgument, because it acts as a clear action
        /// rather than a readable value.
        /// </summary>
        IArgument ClearLoginHistory { get; }

        TypedArgument<string> BleFirmwareVersion { get; }

        IComboTypedArgument<int, IStandardComboMember<int>> BluetoothAccessLevel { get; }

        /// <summary>
        /// The access level argument is passed in rather than read from BluetoothAccessLevel, so
        /// the caller chooses which argument is tested.
        /// </summary>
        bool InBTReadOnlyMode(IComboTypedArgument<int, IStandardComboMember<int>> bluetoothAccessLevel);
    }
}
