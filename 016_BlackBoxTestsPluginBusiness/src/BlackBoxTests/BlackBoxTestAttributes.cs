// Written for this build: the attributes of HMI.Core.BlackBoxTests that mark black-box test classes and
// methods, which no part of the repo holds. A filter value left unset means every target.
using System;

namespace HMI.Core.BlackBoxTests
{
    /// <summary>
    /// Targets a test class or test method is restricted to.
    /// </summary>
    public abstract class BlackBoxFilteredTestAttribute : Attribute
    {
        private BlackBoxTestHostType? hostType;
        private BlackBoxTestCommunicationProtocol? communicationProtocol;
        private BlackBoxTestDeviceType? deviceType;
        private BlackBoxTestBLEConnection? bleConnection;

        public BlackBoxTestHostType HostType
        {
            get => hostType.GetValueOrDefault();
            set => hostType = value;
        }

        public BlackBoxTestCommunicationProtocol CommunicationProtocol
        {
            get => communicationProtocol.GetValueOrDefault();
            set => communicationProtocol = value;
        }

        public BlackBoxTestDeviceType DeviceType
        {
            get => deviceType.GetValueOrDefault();
            set => deviceType = value;
        }

        public BlackBoxTestBLEConnection BLEConnection
        {
            get => bleConnection.GetValueOrDefault();
            set => bleConnection = value;
        }

        public bool SILSupported { get; set; }

        public string[] DeviceTags { get; set; }

        public BlackBoxTestHostType? HostTypeFilter => hostType;

        public BlackBoxTestCommunicationProtocol? CommunicationProtocolFilter => communicationProtocol;

        public BlackBoxTestDeviceType? DeviceTypeFilter => deviceType;

        public BlackBoxTestBLEConnection? BLEConnectionFilter => bleConnection;
    }

    /// <summary>
    /// Marks a class holding black-box tests, either of a service (by its interface type) or of a plugin
    /// (by its assembly name and interface name).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class BlackBoxTestClassAttribute : BlackBoxFilteredTestAttribute
    {
        public BlackBoxTestClassAttribute(Type serviceType)
        {
            ServiceType = serviceType;
        }

        public BlackBoxTestClassAttribute(string pluginAssemblyName, string pluginInterface)
        {
            PluginAssemblyName = pluginAssemblyName;
            PluginInterface = pluginInterface;
        }

        public Type ServiceType { get; }

        public string PluginAssemblyName { get; }

        public string PluginInterface { get; }
    }

    /// <summary>
    /// Marks a test method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class BlackBoxTestAttribute : BlackBoxFilteredTestAttribute
    {
    }

    /// <summary>
    /// Marks the method run before each test; it takes the test's context.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class BlackBoxTestSetUpAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the method run after each test.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class BlackBoxTestTearDownAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the method run once before the tests of the class; it takes the class's context.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class BlackBoxTestOneTimeSetUpAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the method run once after the tests of the class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class BlackBoxTestOneTimeTearDownAttribute : Attribute
    {
    }
}
