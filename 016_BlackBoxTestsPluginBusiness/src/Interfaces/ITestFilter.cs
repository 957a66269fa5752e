using HMI.Core.BlackBoxTests;
using System.Collections.Generic;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  /// <summary>
  /// Null criteria mean the test applies to every value; IsFilteredOut returning true means the
  /// target is excluded.
  /// </summary>
  interface ITestFilter
  {
    /// <summary>
    /// Host Type to which test applies, null = every host
    /// </summary>
    BlackBoxTestHostType? HostType { get; }

    /// <summary>
    /// Communication Protocol to which test must be applied, null = every protocol
    /// </summary>
    BlackBoxTestCommunicationProtocol? CommunicationProtocol { get; }

    /// <summary>
    /// Device Type to which test must be applied, null = every device
    /// </summary>
    BlackBoxTestDeviceType? DeviceType { get; }

    /// <summary>
    /// Informs whether to also run test in SIL or not
    /// </summary>
    bool SILSupported { get; }

    /// <summary>
    /// Informs the BLE connection type, null = every
    /// </summary>
    BlackBoxTestBLEConnection? BLEConnection { get; }

    /// <summary>
    /// Device tags
    /// </summary>
    IEnumerable<string> DeviceTags { get; }

    /// <summary>
    /// Informs whether this filter is empty or has any configuration
    /// </summary>
    bool IsEmpty { get; }

    /// <summary>
    /// Combines two filters
    /// </summary>
    ITestFilter Combine(ITestFilter filter);

    /// <summary>
    /// Says whether the target is filtered out or not
    /// </summary>
    bool IsFilteredOut(ITestTarget target);
  }
}
