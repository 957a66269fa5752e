/*
 * Callback interface that receives the device-level simulation status.
 */
namespace SimulationService.Contract.ServiceModel
{
    public interface ISimulationObserver
    {
        void SimulationStatusChanged(DeviceSimulationStatus deviceSimulationStatus);
    }
}
