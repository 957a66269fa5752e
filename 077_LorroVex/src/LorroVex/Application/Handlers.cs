/*
 * Declares four event handler delegate types, each taking the sender and a typed event-args
 * object. The BLE interface uses them for device discovery, connection timeouts, cipher method
 * selection and response delivery.
 */
using SYSALIX.Library.SpecificResults;
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Gdc;

namespace LorroVex.Application
{
    public delegate void DeviceDiscoveredEventHandler(object sender, DeviceDiscoveredEventArgs args);
    public delegate void ConnectionTimeoutEventHandler(object sender, ConnectionTimeoutEventArgs args);
    public delegate void SelectCipherMethodEventHandler(object sender, SelectCipherMethodEventArgs args);
    public delegate void ResponseAvailableEventHandler(object sender, ResponseAvailableEventArgs args);
}
