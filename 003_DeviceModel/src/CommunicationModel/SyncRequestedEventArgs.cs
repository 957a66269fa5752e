using DeviceModel.ParameterModel.Interfaces;

namespace DeviceModel.CommunicationModel
{
    /// <summary>
    /// Carries the parameter whose synchronization was requested; it may be null if never set.
    /// </summary>
    public class SyncRequestedEventArgs
    {
        
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>
        /// The parameter.
        /// </value>
        public IParameter Parameter { get; set; }
    }
}
