using MeasurementValuesService.Contract.GDC;
using HMI.Core;

namespace MeasurementValuesService.Contract.GDC
{
    /// <summary>
    /// Interface for contract object to access totalizer measurement data
    /// </summary>
    public interface ITotalizerContract : IMeasurementContract
    {
        /// <summary>
        /// Each member is a command argument for this totalizer; writing one triggers that action
        /// on the device.
        /// </summary>
        TypedArgument<double> SetTotalizer { get; }
        TypedArgument<double> ResetTotalizer { get; }
        TypedArgument<int> StartTotalizer { get; }
        TypedArgument<int> StopTotalizer { get; }
    }
}
