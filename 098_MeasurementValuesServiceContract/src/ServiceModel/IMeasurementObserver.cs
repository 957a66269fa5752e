/*
 * Declares a callback through which an observer receives a batch of measurement data values.
 */
using System.Collections.Generic;
using HMI.Core.Services.Measurements;
using MeasurementValuesService.Contract.ServiceModel;

namespace MeasurementValuesService.Contract.ServiceModel
{
    public interface IMeasurementObserver
    {
        void OnMeasurementsAvailable(IEnumerable<MeasurementData> values);
    }
}
