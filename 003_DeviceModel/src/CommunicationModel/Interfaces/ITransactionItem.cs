using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.Interfaces;

namespace DeviceModel.CommunicationModel.Interfaces
{
    /// <summary>
    /// A device-side item that can serve several parameters, each picked by its parameter id.
    /// </summary>
    public interface ITransactionItem
    {
        string Id { get; }

        /// <summary>
        /// Gets the parameter according to the specified parameter identifier.
        /// </summary>
        /// <param name="parameterId">The parameter identifier.</param>
        /// <returns></returns>
        IParameter GetParameter(string parameterId);


        /// <summary>
        /// Registers the parameter to control read- and write-requests.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        bool RegisterParameter(IParameter parameter);

        /// <summary>
        /// Used by the GDCCommunicationHandler to provide the value from the Device to the generic model | Values
        /// are received on every generic request
        /// </summary>
        /// <param name="operationSucceeded">If true value has been read sucessfully</param>
        /// <param name="errorMsg">If value could not be read set Error Msg</param>
        /// <param name="byteArrayValue">Stream read from the device serializer given by the parameter</param>
        /// <param name="parameterId">Id of the Device Parameter to be synchronized</param>
        void ValueRead(bool operationSucceeded, TextProvider errorMsg, byte[] byteArrayValue, string parameterId);


        /// <summary>
        /// Used by the MockupCommunicationHandler to populate an object with previously serialized content.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="parameterId">The parameter identifier.</param>
        void ValueRead(object value, string parameterId);

        /// <summary>
        /// Used by the GDCCommunicationHandler to inform the object of successful or failed write operations.
        /// </summary>
        /// <param name="operationSucceeded">true: Value was written successfully</param>
        /// <param name="errorMsg">Error message if operation failed</param>
        /// <param name="parameterId">The parameter identifier.</param>
        void ValueWritten(bool operationSucceeded, TextProvider errorMsg, string parameterId);

        /// <summary>
        /// Raw bytes as last delivered by a read. GetValue, by contrast, serializes the current
        /// value.
        /// </summary>
        byte[] LastReadValue { get; }

        /// <summary>
        /// Returns the serialized value.
        /// </summary>
        /// <param name="parameterId">The parameter identifier.</param>
        /// <returns>The serialized value</returns>
        byte[] GetValue(string parameterId = null);

        /// <summary>
        /// Settable by callers, unlike the other state on this interface.
        /// </summary>
        bool IsActive { get; set; }

        /// <summary>
        /// Size in bytes of the item's data.
        /// </summary>
        int ByteCount { get; }

        /// <summary>
        /// Is the Constraint completely filled?
        /// </summary>
        bool IsConstant { get; }
    }
}
