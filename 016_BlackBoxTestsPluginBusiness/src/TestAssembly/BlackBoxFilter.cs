// Written for this build: the test filter built from a black-box test class or method attribute, which
// no part of the repo holds. A criterion left unset lets every target through.
using System.Collections.Generic;
using System.Linq;
using BlackBoxTestsPlugin.Business.Interfaces;
using HMI.Core.BlackBoxTests;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal class BlackBoxFilter : ITestFilter
    {
        private BlackBoxFilter(BlackBoxTestHostType? hostType, BlackBoxTestCommunicationProtocol? communicationProtocol,
            BlackBoxTestDeviceType? deviceType, bool silSupported, BlackBoxTestBLEConnection? bleConnection, IEnumerable<string> deviceTags)
        {
            HostType = hostType;
            CommunicationProtocol = communicationProtocol;
            DeviceType = deviceType;
            SILSupported = silSupported;
            BLEConnection = bleConnection;
            DeviceTags = deviceTags?.ToList() ?? new List<string>();
        }

        public BlackBoxFilter(BlackBoxFilteredTestAttribute attribute)
            : this(attribute.HostTypeFilter, attribute.CommunicationProtocolFilter, attribute.DeviceTypeFilter,
                attribute.SILSupported, attribute.BLEConnectionFilter, attribute.DeviceTags)
        {
        }

        public BlackBoxTestHostType? HostType { get; }

        public BlackBoxTestCommunicationProtocol? CommunicationProtocol { get; }

        public BlackBoxTestDeviceType? DeviceType { get; }

        public bool SILSupported { get; }

        public BlackBoxTestBLEConnection? BLEConnection { get; }

        public IEnumerable<string> DeviceTags { get; }

        public bool IsEmpty => HostType == null && CommunicationProtocol == null && DeviceType == null
                               && BLEConnection == null && !DeviceTags.Any() && !SILSupported;

        /// <summary>
        /// The other filter (a method's) narrows this one (its class's): each criterion it sets replaces
        /// this one's, its device tags are added, and either one allowing SIL allows it.
        /// </summary>
        public ITestFilter Combine(ITestFilter filter)
        {
            if (filter == null)
            {
                return this;
            }

            return new BlackBoxFilter(filter.HostType ?? HostType, filter.CommunicationProtocol ?? CommunicationProtocol,
                filter.DeviceType ?? DeviceType, SILSupported || filter.SILSupported, filter.BLEConnection ?? BLEConnection,
                DeviceTags.Union(filter.DeviceTags));
        }

        /// <summary>
        /// A target is filtered out when it differs from a set criterion, lacks all of the device tags,
        /// or runs in SIL while the filter does not allow SIL. The device type All lets every device through.
        /// </summary>
        public bool IsFilteredOut(ITestTarget target)
        {
            if (HostType != null && HostType != target.HostType)
            {
                return true;
            }

            if (CommunicationProtocol != null && CommunicationProtocol != target.CommunicationProtocol)
            {
                return true;
            }

            if (DeviceType != null && DeviceType != BlackBoxTestDeviceType.All && DeviceType != target.DeviceType)
            {
                return true;
            }

            if (BLEConnection != null && BLEConnection != target.BLEConnection)
            {
                return true;
            }

            if (DeviceTags.Any() && !DeviceTags.Contains(target.DeviceTag))
            {
                return true;
            }

            return target.SILSupported && !SILSupported;
        }
    }
}
