using EventLog.Service.Contract.GDC;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using LogLibrary;
using System.Threading.Tasks;

namespace EventLog.Service.GDC.Operations;

/// <summary>
/// Defines the <see cref="LogClearOperation" />
/// </summary>
internal class LogClearOperation
{
    #region Fields

    /// <summary>
    /// Defines the DeviceAccess
    /// </summary>
    protected readonly IDeviceAccess DeviceAccess;

    /// <summary>
    /// Defines the ServiceContract
    /// </summary>
    protected readonly IGDCEventLogServiceContract ServiceContract;

    /// <summary>
    /// Defines the _logger
    /// </summary>
    private readonly ILogger _logger;

    /// <summary>
    /// Defines the Source
    /// </summary>
    protected readonly string Source;
    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="LogClearOperation" /> class.
    /// </summary>
    /// <param name="source">The source<see cref="string"/></param>
    /// <param name="serviceContract">The serviceContract<see cref="IGDCEventLogServiceContract"/></param>
    /// <param name="deviceAccess">The deviceAccess<see cref="IDeviceAccess"/></param>
    public LogClearOperation(string source, IGDCEventLogServiceContract serviceContract, IDeviceAccess deviceAccess)
    {
        Source = source;
        ServiceContract = serviceContract;
        DeviceAccess = deviceAccess;
        // The logger comes from deviceAccess, so a null deviceAccess fails here with a
        // NullReferenceException.
        _logger = deviceAccess.Logger;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets the _logger
    /// </summary>
    private ILogger Logger
    {
        get { return _logger; }
    }
    #endregion

    #region Methods

    /// <summary>
    /// The ClearLogAsync
    /// </summary>
    /// <returns>The <see cref="Task{OperationResult}"/></returns>
    public async Task<OperationResult> ClearLogAsync()
    {
        // The write sends the argument's current value, so ClearLog is set to 0 before it goes
        // out.
        ServiceContract.ClearLog.Value = 0;

        // ConfigureAwait(false) lets the rest of the method run without returning to the caller's
        // synchronization context.
        var result = await DeviceAccess.DeviceCommunication.WriteAsync(new IArgument[] { ServiceContract.ClearLog }, Source, null, false).ConfigureAwait(false);

        // Only Error is logged. Every status, including Error, is still returned to the caller
        // inside the OperationResult.
        if (result == RequestStatus.Failure)
        {
            Logger.Error("Error during write request in ExecuteClearCmdAsync", null, "GDCEventLogService", 33);
        }

        return new OperationResult(result);
    }

    #endregion
}
