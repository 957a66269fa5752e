/*
 * The three device-level simulation states that are passed to observers.
 */
namespace SimulationService.Contract.ServiceModel
{
    public enum DeviceSimulationStatus
    {
        NotAvailable,
        Active,
        Inactive
    }
}
