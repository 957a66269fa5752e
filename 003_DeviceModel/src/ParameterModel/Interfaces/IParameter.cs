using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.DependencyModel.Expressions.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using DeviceModel.UnitModel;
using System;
using System.Collections.Generic;

namespace DeviceModel.ParameterModel.Interfaces
{
    /// <summary>
    /// Both a model item and transmittable, so a parameter can go straight into read and write
    /// calls.
    /// </summary>
    public interface IParameter : IBasicModelItem, ITransmittable
    {
        /// <summary>
        /// Gets the required access level for read operations.
        /// </summary>
        /// <value>The required access read.</value>
        AccessLevel RequiredAccessRead { get; }

        /// <summary>
        /// Gets the required access level for write operations.
        /// </summary>
        /// <value>The required access write.</value>
        AccessLevel RequiredAccessWrite { get; }

        /// <summary>
        /// The value type behind this parameter.
        /// </summary>
        Type GenericType { get; }

        string FormattedValue { get; }

        string ConvertedValue { get; }

        IUnitProvider Unit { get; }

        bool IsWriteTrigger { get; }

        bool IsReadOnly { get; }

        IFormatInfo GenericFormatInfo { get; }

        Validation Validation { get; }

        /// <summary>
        /// Loads the value from a serialized property-bag.
        /// </summary>
        /// <param name="propertyBag">The property bag.</param>
        void LoadValue(IDictionary<string, object> propertyBag);

        void SaveValue(IDictionary<string, object> propertyBag);

        /// <summary>
        /// source picks the value to restore: the default, the last persistent or the last
        /// synchronized value.
        /// </summary>
        void ResetValue(ValueSource source);

        /// <summary>
        /// Takes text; the bool tells whether the value was taken.
        /// </summary>
        bool SetParameterValue(string value);

        string GetDefaultValue();

        bool LastSynchronizedValueAvailable { get; }

        string GetLastSynchronizedValue();

        /// <summary>
        /// Gets the textual Value.
        /// </summary>
        /// <returns>Textual Value</returns>
        string GetValue();

        object GetValueAsObject();

        /// <summary>
        /// used to add this object instance into the model-item->index mapping for transactions
        /// </summary>
        int CyclicObjectNumber { get; }


        /// <summary>
        /// Takes an untyped object, as GetValueAsObject returns one.
        /// </summary>
        bool IsValueInRange(object value);

        /// <summary>
        /// Ranges come as text, one (start, end) pair per valid range.
        /// </summary>
        IEnumerable<(string start, string end)> GetValidRanges();

        /// <summary>
        /// A flags value; test Initial by equality, since it is 0.
        /// </summary>
        ItemState ItemState { get; }

        ITransactionItem CommunicationObject { get; }

        /// <summary>
        /// Returns whether the communication object was taken.
        /// </summary>
        bool TrySetCommObject(ITransactionItem communicationObject);
    }

    /// <summary>
    /// The same load and save pair as IParameter, for items that only need persistence.
    /// </summary>
    public interface IPersistent
    {
        void LoadValue(IDictionary<string, object> propertyBag);

        /// <summary>
        /// Serializes the value of a parameter object under consideration of its child components.
        /// </summary>
        /// <param name="propertyBag">The property bag.</param>
        void SaveValue(IDictionary<string, object> propertyBag);
    }
}
