/*
 * One configuration tests run against: host, protocol, device type, SIL support, BLE connection
 * and a single device tag.
 */
using HMI.Core.BlackBoxTests;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  interface ITestTarget
  {
    BlackBoxTestHostType HostType { get; }
    BlackBoxTestCommunicationProtocol CommunicationProtocol { get; }
    BlackBoxTestDeviceType DeviceType { get; }
    bool SILSupported { get; }
    BlackBoxTestBLEConnection BLEConnection { get; }
    string DeviceTag { get; }
  }
}
