/*
 * Exposes the available DemoDevice instances as one enumerable property.
 */
using System.Collections.Generic;
using Demo.Components;

namespace Demo.Devices;

public interface IDevices
{
    IEnumerable<DemoDevice> DemoDevices { get; }
}
