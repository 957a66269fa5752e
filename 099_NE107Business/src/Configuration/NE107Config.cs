using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using LogLibrary;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using HMI.Core.StateMachine.Clock;
using HMI.Core.Utils;
using NE107.Contract;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using TextResources;

namespace NE107.Business.Configuration
{
    /// <summary>
    /// Base class for all NE 107 configurations.
    /// </summary>
    public abstract class NE107Config
    {
        /// <summary>
        /// Gets the Logger for this category.
        /// </summary>
        protected ILogger Logger { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NE107Config"/> class.
        /// </summary>
        /// <param name="busType">Type of the bus.</param>
        /// <param name="tunnelType">Type of the tunnel.</param>
        public NE107Config(BusType busType, TunnelType tunnelType)
        {
            this.BusType = busType;
            this.TunnelType = tunnelType;
        }

        /// <summary>
        /// Initialize values.
        /// </summary>
        /// <param name="pluginId">PluginId.</param>
        /// <param name="context">IContext.</param>
        /// <param name="statusInfo">StatusInfo.</param>
        public void Initialize(string pluginId, IContext context, StatusInfo statusInfo)
        {
            this.Logger = context.Logger;
            this.PluginId = pluginId;

            this.DeviceAccess = context.DeviceAccess;

            // Subclasses may create the clock while populating arguments, so this must come before
            // the state machine is built with this.Clock.
            this.PopulateArguments(context.HmiContract);

            this.StatusInfo = statusInfo;

            this.TextTable = context.TextTable;

            this.Logger.Debug("NE107.Business Initialize: CreatingStateMachine");
            // The clock passed here is null when cyclic update is disabled.
            this.CreateStateMachine(this.Arguments, context.DeviceAccess, statusInfo, this.Clock);
        }

        /// <summary>
        /// Gets the current plugin id.
        /// </summary>
        public string PluginId { get; private set; }

        /// <summary>
        /// Gets the status
        /// </summary>
        public StatusInfo StatusInfo { get; protected set; }

        /// <summary>
        /// Gets the Device Arguments
        /// </summary>
        public IArgumentGroups Arguments { get; protected set; }

        /// <summary>
        /// Gets the DeviceAccess
        /// </summary>
        public IDeviceAccess DeviceAccess { get; protected set; }

        /// <summary>
        /// Gets the BusType (Profibus, FF, GDC).
        /// </summary>
        public BusType BusType { get; protected set; }

        /// <summary>
        /// Gets the TunnelType (e.g. PA, ISA100, WIA, Cable).
        /// </summary>
        public TunnelType TunnelType { get; protected set; }

        /// <summary>
        /// Gets the Clock for cyclic status update.
        /// </summary>
        public IClock Clock { get; protected set; }

        /// <summary>
        /// Gets the state machine.
        /// </summary>
        public IStateMachine StateMachine { get; protected set; }

        /// <summary>
        /// Gets the text table to use.
        /// </summary>
        public ITextTable TextTable { get; private set; }

        /// <summary>
        /// Gets the Environment.
        /// </summary>
        public IEnvironment Environment { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the CyclicUpdateNE107Clock is in use and running.
        /// </summary>
        public bool IsClockRunning => this.Clock != null;

        /// <summary>
        /// Resets errors
        /// </summary>
        /// <param name="serviceId">serviceId</param>
        public abstract Task<OperationResult> ResetErrors(string serviceId);

        /// <summary>
        /// Populates the main required arguments.
        /// </summary>
        /// <param name="hmiContract">IHmiContract.</param>
        protected abstract void PopulateArguments(IHmiContract hmiContract);

        /// <summary>
        /// Create the NE107 state machine which manages cyclic communication.
        /// </summary>
        /// <param name="arguments">Argument list</param>
        /// <param name="deviceAccess">IDeviceAccess</param>
        /// <param name="statusInfo">StatusInfo</param>
        /// <param name="clock">IClock</param>
        protected abstract void CreateStateMachine(IArgumentGroups arguments, IDeviceAccess deviceAccess, StatusInfo statusInfo, IClock clock);

        /// <summary>
        /// Initializes Clock depending on HMI contract and Bus.
        /// </summary>
        /// <param name="contract">HMI contract</param>
        /// <returns>true if NE 107 cyclic update is enabled.</returns>
        protected virtual bool InitializeCyclicUpdate(INE107Contract contract)
        {
            bool timerActive = false;

            if (contract.IsCyclicUpdateEnabled)
            {
                // Enabling only builds the clock; it is started through the state machine and not
                // here.
                timerActive = true;

                // Create Timer and configure it.
                var clockConfig = new ClockConfig(contract.UpdateCycleSec * 1000);
                this.Clock = new HMI.Core.StateMachine.Clock.Clock(clockConfig);
            }

            return timerActive;
        }

        /// <summary>
        /// Stops and disposes the clock.
        /// Detaches the clock from state machine.
        /// </summary>
        public void DisposeClock()
        {
            // The clock is detached first so the state machine no longer refers to it when it is
            // stopped and disposed.
            this.StateMachine?.DetachClock();
            this.Clock?.Stop();
            ((IDisposable)this.Clock)?.Dispose();
            // Clearing the field makes IsClockRunning false and lets a second call do nothing
            // harmful.
            this.Clock = null;
        }
    }
}
