using HMI.Core.Services.Measurements;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Items
{
    /// <summary>
    /// Common measurement interface.
    /// </summary>
    public interface IMeasurement
    {
        /// <summary>
        /// Get the measurement header.
        /// </summary>
        public string Header { get; }
        
        /// <summary>
        /// Get the measurement id.
        /// </summary>
        public string Id { get; }
        
        /// <summary>
        /// Get the measurement name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Update measurement with new data from the service.
        /// </summary>
        /// <param name="measurementData">The new measurement data.</param>
        public void Update( MeasurementData measurementData );
    }
}
