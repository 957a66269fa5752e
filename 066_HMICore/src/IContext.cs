/*
 * Gathers the services handed to a plugin: contract, environment, device access, texts, host, bus
 * and tunnel info, navigation, data model backend, IoC container and logger.
 */
using LogLibrary;
using HMI.Core.DeviceAccess;
using HMI.Base.Communication;
using System.Collections.Generic;
using HMI.Core.ChartData;
using HMI.Core.Parameters;
using HMI.Core.RuntimeHelpers;
using HMI.Core.IoCContainer;
using TextResources;

namespace HMI.Core
{
    /// <summary>
    /// Converts a value of one type into another, with the owning argument passed alongside.
    /// </summary>
    public delegate TOut TypedArgumentConversion<TIn, TOut>(IArgument argument, TIn value);
    /// <summary>
    /// Turns a range string for an argument into a sequence of typed values.
    /// </summary>
    public delegate IEnumerable<T> TypedArgumentExpandRange<T>(IArgument argument, string range);
    /// <summary>
    /// Tests whether a typed value lies within a range string for an argument.
    /// </summary>
    public delegate bool TypedArgumentInRange<T>(IArgument argument, string range, T value);

    public interface IContext
    {
        IHmiContract HmiContract { get; set; }
        IEnvironment Environment { get; }
        IDeviceAccess DeviceAccess { get; }
        ITextTable TextTable { get; }
        HostType RunningHost { get; }
        BusType CommunicationBus { get; }
        TunnelType CommunicationTunnel { get; }
        INavigation Navigation { get; set; }
        ITextResourceManager TextResourceManager { get; }
        IDataModelBackend DataModelBackend { get; }
        IIoCContainer IoCContainer { get; }
        ILogger Logger { get; }
    }
}
