using System.Collections.Generic;
using HMI.Base.Communication;
using LogLibrary;
using HMI.Core.DeviceAccess;

namespace HMI.Core.StateMachine
{
  /// <summary>
  /// Specifies the behavior of a specific state of a <see cref="IStateMachine"/>.
  /// </summary>
  /// <remarks>Every state of a <see cref="IStateMachine"/> must have an associated type which implements the State
  /// class.</remarks>
  /// <example><code language="cs">
  /// // Definition of a state which sets argument values.
  /// public class IdleState : State
  /// {
  ///   public IdleState(IArgumentGroups argumentGroups, BusType communicationBus, TunnelType communicationTunnel,
  ///     IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
  ///     : base (communicationBus, communicationTunnel, argumentGroups, deviceAccess, parentStateMachine)
  ///   {
  ///   }
  ///
  ///   public override void Act()
  ///   {
  ///     Arguments.ConfigurationArguments.LocalFaultArgument.Value = "Started!";
  ///     Arguments.ConfigurationArguments.FaultClearArgument.Value = "FaultCleared";
  ///     Arguments.ConfigurationArguments.GetFaultArgument.Value = "1";
  ///   }
  /// }
  /// </code></example>
  /// <seealso cref="IStateMachine"/>
  public abstract class State : IState
  {
    /// <summary>
    ///   Contains the communication arguments referenced in an asynchronous read or write request.
    /// </summary>
    protected List<IArgument> communicationArguments;

    /// <summary>
    /// Constructs a new instance of <see cref="State"/>.
    /// </summary>
    /// <param name="communicationBus">The bus for inter-application communications.</param>
    /// <param name="communicationTunnel">The tunnel for inter-application communications.</param>
    /// <param name="arguments">The state-local argument aggregator.</param>
    /// <param name="deviceAccess">The device access object.</param>
    /// <param name="parentStateMachine">The state machine owning this state.</param>
    /// <remarks>Arguments and device access properties must not be null.</remarks>
    protected State(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess,
      IStateMachine parentStateMachine)
    {
      // Arguments and parentStateMachine are stored unchecked; only deviceAccess is dereferenced
      // here, so a null device access throws before any property is set.
      Arguments = arguments;
      Logger = deviceAccess.Logger;
      CommunicationBus = communicationBus;
      CommunicationTunnel = communicationTunnel;
      ParentStateMachine = parentStateMachine;
      DeviceAccess = deviceAccess;
    }

    /// <summary>
    /// Accesses the logger object of the state machine.
    /// </summary>
    protected ILogger Logger { get; }

    /// <summary>
    /// Communication Bus.
    /// </summary>
    public BusType CommunicationBus { get; }

    /// <summary>
    /// Communication tunnel.
    /// </summary>
    public TunnelType CommunicationTunnel { get; }

    #region IState implementation

    /// <summary>
    ///   Provides access to the state-local argument aggregator.
    /// </summary>
    public IArgumentGroups Arguments { get; private set; }


    /// <summary>
    /// Provides access to the device access object.
    /// </summary>
    public IDeviceAccess DeviceAccess { get; private set; }


    /// <summary>
    /// Provides the state machine containing this state.
    /// </summary>
    public IStateMachine ParentStateMachine { get; private set; }


    /// <summary>
    /// Represents the function which defines the state.
    /// </summary>
    /// <remarks>Called by the containing state machine.</remarks>
    public abstract void Act();


    /// <summary>
    /// Dertermines whether a state is similar to another state.
    /// </summary>
    /// <remarks>This is commonly used to avoid repeated transitioning to the same state.</remarks>
    /// <param name="state">The state to compare.</param>
    /// <returns>True if states are similar, false if not.</returns>
    public bool IsSimilar(IState state)
    {
      // Compares runtime types only, so two instances of the same state class count as similar
      // whatever their arguments hold. A null state throws.
      return GetType() == state.GetType();
    }

    #endregion

    #region Online read

    /// <summary>
    /// Asynchronously read the argument values from online in relation to <see cref="IStateMachine.PluginId"/>.
    /// A OnOnlineReadSucceeded event is generated if all of the requested arguments are successfully read from the device.
    /// A DataModelchanged event is generated after async read operation is completed if successful.
    /// Otherwise, a OnOnlineReadFailed event is generated.
    /// The read value is only updated in the model.
    /// Use IArgument.GetArgumentFromCommnunicationArgument to get the argument value.
    /// </summary>
    /// <param name="incomingArgs">An enumerable collection of IArgument, where the user provides the information related to
    /// get the argument value (e.g. Arg.Read).</param>
    /// <param name="maxAge">Indicates the cache age of the values. If cached values are too old, values are
    /// automatically refreshed from real device.</param>
    protected void ReadOnline(IArgument[] incomingArgs, int maxAge = -1)
    {
      // An offline or missing device fails synchronously: OnOnlineReadFailed runs inside this
      // call, before ReadOnline returns, and no request is sent.
      if (DeviceAccess == null || DeviceAccess.ConnectionState.Online == false)
      {
        OnOnlineReadFailed();
        return;
      }
      // A copy is taken so that OnReadCompleted can map results back by CommunicationId. Issuing a
      // second read before the first completes replaces this list, so the earlier callback then
      // matches against the newer arguments.
      communicationArguments = new List<IArgument>(incomingArgs);
      // OnReadCompleted is passed as the callback and may run on another thread, after Act has
      // returned.
      DeviceAccess.DeviceCommunication.ReadAsync(incomingArgs, OnReadCompleted, maxAge, ParentStateMachine.PluginId, false);
    }

    /// <summary>
    /// Raised when an online read operation fails. Generally caused by broken communications or unstable/unsafe
    /// devices being read.
    /// </summary>
    protected virtual void OnOnlineReadFailed()
    {
    }

    /// <summary>
    /// Raised when an online read operation has succeeded. Override for extended functionality.
    /// </summary>
    protected virtual void OnOnlineReadSucceeded()
    {
    }

    /// <summary>
    /// Processes response from read operation.
    /// </summary>
    /// <param name="response"> Arguments read from device.</param>
    /// <param name="requestStatus">Indicates the result of the read operation.</param>
    private void OnReadCompleted(IEnumerable<ArgumentResult> response, RequestStatus requestStatus)
    {
      // Any status other than Success discards the whole response; no argument values are updated.
      if (requestStatus != RequestStatus.Success)
      {
        OnOnlineReadFailed();
        return;
      }
      foreach (var result in response)
      {   
        // Results with no matching argument are skipped. If several arguments share a
        // CommunicationId, only the first one found is updated.
        var argument = communicationArguments.Find(x => x.CommunicationId == result.CommunicationId);
        // Invalid results leave the argument's previous DeviceValue untouched, yet the read is
        // still reported as succeeded below.
        if (argument != null && result.IsValid)
        {
          argument.DeviceValue = result.Data.Value.ToString();
        }
      }
      // Called after every successful status, even when some results were invalid or unmatched, so
      // overrides should check the values they need.
      OnOnlineReadSucceeded();
    }

    #endregion

    #region Asynchronous write

    /// <summary>
    /// Write argument values online.
    /// A OnOnlineWriteSucceeded event is generated if all of the requested arguments are successfully written towards the device.
    /// A DataModelChanged event is generated after async write operation is completed if successful.
    /// Otherwise, a OnOnlineWriteFailed event is generated.
    /// </summary>
    /// <param name="argToWrite">An array of local <see cref="IArgument"/>.</param>
    protected void WriteOnline(IArgument[] argToWrite)
    {
      // As with reads, an offline device reports failure synchronously and sends nothing.
      if (DeviceAccess == null || DeviceAccess.ConnectionState.Online == false)
      {
        OnOnlineWriteFailed();
        return;
      }
      // Unlike ReadOnline, communicationArguments is not updated here, so it keeps referring to
      // the last read request.
      DeviceAccess.DeviceCommunication.WriteAsync(argToWrite, OnWriteCompleted, ParentStateMachine.PluginId, false);
    }

    /// <summary>
    /// Raised when an online write operation fails. Generally caused by broken communications or unstable/unsafe
    /// devices being written.
    /// </summary>
    protected virtual void OnOnlineWriteFailed()
    {
    }

    /// <summary>
    /// Raised when an online write operation has succeeded. Override for extended functionality.
    /// </summary>
    protected virtual void OnOnlineWriteSucceeded()
    {
    }

    /// <summary>
    /// Processes response from write operation.
    /// </summary>
    /// <param name="response">Result from device.</param>
    /// <param name="requestStatus">Indicates the result of the write operation.</param>
    private void OnWriteCompleted(IEnumerable<ArgumentResult> response, RequestStatus requestStatus)
    {
      // The per-argument results are not inspected; success depends only on the overall request
      // status.
      if (requestStatus != RequestStatus.Success)
      {
        OnOnlineWriteFailed();
        return;
      }
      OnOnlineWriteSucceeded();
    }

    #endregion
  }
}
