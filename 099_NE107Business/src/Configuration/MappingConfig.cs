using System;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using HMI.Core.StateMachine.Clock;
using NE107.Business.Mapping;
using NE107.Contract;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using TextResources;

namespace NE107.Business.Configuration
{
    /// <summary>
    /// Base class for all NE 107 mapping configurations.
    /// </summary>
    public abstract class MappingConfig
    {
        /// <summary>
        /// Gets the BusType (Profibus, FF, GDC).
        /// </summary>
        public BusType BusType { get; protected set; }

        /// <summary>
        /// Gets the TunnelType (e.g. PA, ISA100, WIA, Cable).
        /// </summary>
        public TunnelType TunnelType { get; protected set; }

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
        /// Gets Mapping Settings.
        /// </summary>
        public IMappingTransmission MappingTransmission { get; protected set; }

        /// <summary>
        /// Gets the text table to use.
        /// </summary>
        public ITextTable TextTable { get; private set; }

        /// <summary>
        /// Gets the indicator of multi category selection
        /// </summary>
        public bool IsMultiCategorySelection { get; protected set; }

        /// <summary>
        /// Gets the indicator of EventMaskable
        /// </summary>
        public bool IsEventMaskable { get; protected set; }

        /// <summary>
        /// Gets the indicator of CompressionEnabled
        /// </summary>
        public bool IsCompressionEnabled { get; protected set; }

        /// <summary>
        /// Gets the current plugin id.
        /// </summary>
        public string PluginId { get; private set; }
        
        /// <summary>
        /// Gets the Environment.
        /// </summary>
        public IEnvironment Environment { get; private set; }

        /// <summary>
        /// Mapping Updated call for all busses.
        /// </summary>
        public event EventHandler<MappingEventArgs> MappingUpdated;

        /// <summary>
        /// Initializes a new instance of the <see cref="MappingConfig"/> class.
        /// </summary>
        /// <param name="busType">BusType.</param>
        /// <param name="tunelType">Tunnel Type.</param>
        public MappingConfig(BusType busType, TunnelType tunelType)
        {
            this.BusType = busType;
            this.TunnelType = tunelType;
        }

        /// <summary>
        /// Initialize values.
        /// </summary>
        /// <param name="pluginId">PluginId.</param>
        /// <param name="context">IContext.</param>
        /// <param name="statusInfo">StatusInfo.</param>
        public void Initialize(string pluginId, IContext context, StatusInfo statusInfo)
        {
            this.PluginId = pluginId;
            this.Environment = context.Environment;
            this.DeviceAccess = context.DeviceAccess;

            // Arguments must be populated before the transmission is set up, because the
            // transmission is handed this.Arguments and reads the mapping from it on
            // initialisation.
            this.PopulateArguments((IHmiContract)context.HmiContract);

            this.StatusInfo = statusInfo;
            // The text table is assigned only after this call, so it is still null while the
            // transmission initialises.
            this.SetMappingTransmission(this.PluginId, this.StatusInfo, this.Arguments, this.DeviceAccess);

            this.TextTable = context.TextTable;
        }

        /// <summary>
        /// Populates the main required arguments.
        /// </summary>
        /// <param name="hmiContract">IHmiContract.</param>
        protected abstract void PopulateArguments(IHmiContract hmiContract);

        /// <summary>
        /// Sets the Initial mapping from camm communication
        /// </summary>
        /// <param name="pluginID">current plugin id</param>
        /// <param name="statusInfo">Statusinfo from camm</param>
        /// <param name="args">IArguments</param>
        /// <param name="deviceAccess">IDeviceAccess</param>
        protected abstract void SetMappingTransmission(string pluginID, StatusInfo statusInfo, IArgumentGroups args, IDeviceAccess deviceAccess);

        /// <summary>
        /// Proxy method to call the event for an updated mapping.
        /// </summary>
        /// <param name="mapping">AbstractMapping</param>
        protected void OnMappingUpdated(MappingState mapping)
        {
            // A new event args object is created per call; it carries only the state, not the
            // mapping itself.
            this.MappingUpdated?.Invoke(this, new MappingEventArgs() { State = mapping });
        }
    }

    /// <summary>
    /// Event that represents an updated mapping.
    /// </summary>
    public class MappingEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the <see cref="MappingState"/>.
        /// </summary>
        public MappingState State { get; set; }
    }
}
