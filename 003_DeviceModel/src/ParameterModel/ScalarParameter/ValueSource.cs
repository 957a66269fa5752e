using DeviceModel.CommunicationModel.Interfaces;

namespace DeviceModel.ParameterModel.ScalarParameter
{
    /// <summary>
    /// Used to determine the source for value resets
    /// </summary>
    public enum ValueSource
    {
        /// <summary>
        /// The argument of IParameter.ResetValue; DefaultValue is 0.
        /// </summary>
        DefaultValue,
        LastPersistenValue,
        LastSynchronizedValue
    }
}
