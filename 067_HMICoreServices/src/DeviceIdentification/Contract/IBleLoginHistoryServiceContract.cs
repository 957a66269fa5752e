/*
 * Login history contract built from device arguments: a support flag, seven int arguments forming
 * a timestamp from year down to centisecond, three string arguments each for successful and failed
 * login entries, and a clear argument.
 */
using System.Xml.Serialization;
using HMI.Base.Communication;
using HMI.Core.Utils;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;


namespace HMI.Core.Services.DeviceIdentification.Contract;

public interface IBleLoginHistoryServiceContract : IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    bool IsLoginHistorySupported { get; }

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
    /// Declared as a plain IArgument, unlike every other argument member here.
    /// </summary>
    IArgument ClearLoginHistory { get; }
}
