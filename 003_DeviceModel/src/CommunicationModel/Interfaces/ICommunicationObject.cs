using DeviceModel.ParameterModel.ScalarParameter;

namespace DeviceModel.CommunicationModel.Interfaces
{
    /// <summary>
    /// Read events carry values typed as T, while write and sync events are untyped.
    /// </summary>
    public interface ICommunicationObject<T>
    {
        event ItemReadFromDeviceEvent<T> ItemReadFromDevice;

        event ItemWrittenToDeviceEvent ItemWrittenToDevice;

        event ItemSynchronizationRequestedEvent ItemSynchronizationRequested;

        /// <summary>
        /// Size in bytes of the object's data.
        /// </summary>
        int ByteCount { get; }

        /// <summary>
        /// Registers the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="setComObject">if set to <c>true</c> [set communication object in parameter].</param>
        /// <returns>Was the parameter successufully registered?</returns>
        bool RegisterParameter(Parameter<T> parameter, bool setComObject = true);
    }
}
