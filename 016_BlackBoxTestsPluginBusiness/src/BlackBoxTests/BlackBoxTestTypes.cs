// Written for this build: the black-box test types of HMI.Core.BlackBoxTests, which no part of the repo
// holds; their members are the ones the test business of this part names.
using System;

namespace HMI.Core.BlackBoxTests
{
    public enum BlackBoxTestHostType
    {
        None,
        Touch
    }

    public enum BlackBoxTestCommunicationProtocol
    {
        None
    }

    public enum BlackBoxTestDeviceType
    {
        All,
        Measuring,
        DeltaClassic,
        WithoutBattery,
        LocalDevice
    }

    public enum BlackBoxTestBLEConnection
    {
        ProtocolV3,
        ProtocolV4
    }

    /// <summary>
    /// A loaded plugin handed to plugin tests, with the HMI contract and context it was initialized with.
    /// </summary>
    public class PluginUnderTest
    {
        public PluginUnderTest(IPlugin plugin, IHmiContract contract, IContext context, string pluginAssemblyName)
        {
            Plugin = plugin;
            Contract = contract;
            Context = context;
            PluginAssemblyName = pluginAssemblyName;
        }

        public IPlugin Plugin { get; }

        public IHmiContract Contract { get; }

        public IContext Context { get; }

        public string PluginAssemblyName { get; }
    }

    /// <summary>
    /// Thrown by a black-box test when an expectation is not met; the test is then reported as failed.
    /// </summary>
    public class BlackBoxAssertionException : Exception
    {
        public BlackBoxAssertionException(string message) : base(message)
        {
        }

        public BlackBoxAssertionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
