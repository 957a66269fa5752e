/*
 * Links typed parameters to a device value and converts between T and raw bytes through a
 * pluggable value converter. Read and write results arrive through ValueRead and ValueWritten.
 * They raise events only while IsActive is set, and that flag is cleared after an active read or
 * write is reported. A constant object encodes its fixed value. Otherwise GetValue encodes the
 * current value of a registered parameter. The parameter list is not serialized and is recreated
 * empty before deserialization, so parameters must register again.
 */
using System.Collections.Generic;
using System.Linq;
using DeviceModel.CommunicationModel.DataConverters.GDC;
using DeviceModel.CommunicationModel.DataConverters.Standard;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using LorroVex;
using System;
using System.Runtime.Serialization;
using ProtoBuf;
using DeviceModel.GenericDeviceModel;

namespace DeviceModel.CommunicationModel
{
    /// <summary>
    /// The KnownType list names the concrete converter types, so data contract serialization can
    /// resolve the runtime type stored in the valueConverter field.
    /// </summary>
    [DataContract]
    [ProtoContract(AsReferenceDefault = true)]
    [KnownType(typeof(ASCIIConverter))]
    [KnownType(typeof(FloatConverter))]
    [KnownType(typeof(DoubleConverter))]
    [KnownType(typeof(IntegerConverter))]
    [KnownType(typeof(RAWConverter))]
    [KnownType(typeof(BleFirmwareVersionConverter))]
    [KnownType(typeof(UnsignedIntegerConverter))]
    [KnownType(typeof(GdcDateConverter))]
    [KnownType(typeof(ByteConverter))]
    [KnownType(typeof(ShortConverter))]
    [KnownType(typeof(UShortConverter))]
    [KnownType(typeof(GdcIdentVersionConverter))]
    public class CommunicationObject<T> : BasicModelItem, ICommunicationObject<T>, ITransactionItem
    {
        #region Fields

        [DataMember]
        [ProtoMember(2)]
        private T value;

        [DataMember]
        [ProtoMember(3)]
        private bool isConstant;

        [DataMember]
        [ProtoMember(4)]
        private IValueConverter<T> valueConverter;

        /// <summary>
        /// Registration order matters: GetValue without an id uses the first parameter in this
        /// list.
        /// </summary>
        private List<Parameter<T>> parameters = new List<Parameter<T>>();

        #endregion

        #region ctor

        /// <summary>
        /// Registering also calls SetCommunicationObject on the parameter, giving it a back-link to
        /// this object; the object starts inactive.
        /// </summary>
        public CommunicationObject(string id, Parameter<T> parameter, IValueConverter<T> valueConverter) : base(id)
        {
            RegisterParameter(parameter);
            IsConstant = false;
            this.valueConverter = valueConverter;
            IsActive = false;
        }

        /// <summary>
        /// No parameter is registered here; GetValue returns the encoded constant, falling back to
        /// parameters only if encoding fails.
        /// </summary>
        public CommunicationObject(string id, IValueConverter<T> valueConverter, T constantValue) : base(id)
        {
            value = constantValue;
            IsActive = false;
            IsConstant = true;
            this.valueConverter = valueConverter;
        }

        public CommunicationObject()
        {
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            // Data contract deserialization does not run field initializers, so without this the
            // list would be null when parameters register after loading.
            parameters = new List<Parameter<T>>();
        }

        #endregion
        
        #region Events

        public event ItemReadFromDeviceEvent<T> ItemReadFromDevice;
        public event ItemWrittenToDeviceEvent ItemWrittenToDevice;
        public event ItemSynchronizationRequestedEvent ItemSynchronizationRequested;

        public void ValueRead(object value, string parameterId)
        {

            // The value is routed through its string form, so an int 42 becomes "42" and then T; a
            // string that T cannot parse makes ChangeType throw.
            var tValue = (T) Convert.ChangeType(value.ToString(), typeof(T));

            // The decoded value is re-encoded so LastReadValue holds bytes in the same form a
            // device read would store.
            valueConverter.ConvertValue(tValue, out var encoded);

            LastReadValue = encoded;
            INTERNAL_ItemValueRead(true, null, tValue, parameterId);
        }

        public void ValueRead(bool operationSucceeded, TextProvider errorMsg, byte[] byteArrayValue,
            string parameterId)
        {
            T value;
            bool conversionSuccessful = false;
            if (valueConverter.ConvertValue(byteArrayValue, out value))
                conversionSuccessful = true;
            // LastReadValue changes only when both the transport and the decoding succeeded.
            if (operationSucceeded && conversionSuccessful) 
                LastReadValue = byteArrayValue;
            
            // A successful transport whose bytes cannot be decoded is reported as a failure.
            if (operationSucceeded && !conversionSuccessful)
                operationSucceeded = false;
            
            if (!operationSucceeded)
            {
                // On failure the event carries the matching parameter's current value, or
                // default(T) if no parameter has that id, rather than decoded data.
                var param = parameters.FirstOrDefault(p => p.Id.Equals(parameterId));
                INTERNAL_ItemValueRead(operationSucceeded, errorMsg, param != null ? (T) param.GetValueAsObject() : default(T), parameterId);
            }
            else
                INTERNAL_ItemValueRead(operationSucceeded, errorMsg, value, parameterId);
        }

    

        public void ValueWritten(bool operationSucceeded, TextProvider errorMsg, string parameterId)
        {
            if (IsActive)
            {

                // Write completions are reported only for an active transaction, yet the flag is
                // cleared in either case.
                INTERNAL_ItemValueWritten(new TransactionEventArgs(operationSucceeded, errorMsg, parameterId));


            }
            IsActive = false;

        }

        #endregion

        #region Props

        public byte[] LastReadValue { get; private set; }

        public byte[] GetValue(string parameterId = null)
        {
            var baseValue = value;
            if (IsConstant)
            {
                byte[] encoded = null;
                if (valueConverter.ConvertValue(baseValue, out encoded))
                    return encoded;
            }


            Parameter<T> parameter = null;
            // A null or empty id selects the first registered parameter.
            parameter = String.IsNullOrEmpty(parameterId)
                ? parameters.FirstOrDefault()
                : parameters.FirstOrDefault(p => p.Id.Equals(parameterId));

            if (parameter != null)
            {
                if (valueConverter.ConvertValue((T) parameter.GetValueAsObject(), out var encoded))
                    return encoded;
                // An empty array signals that the value could not be encoded or that no parameter
                // was found.
                return new byte[0];
            }

            return new byte[0];
        }

        public bool IsActive { get; set; } = false;

        public bool IsConstant
        {
            get => isConstant;
            set => isConstant = value;
        }

        public int ByteCount => valueConverter.ByteCount;

        #endregion

        #region Methods

        public IParameter GetParameter(string parameterId) =>
            parameters.FirstOrDefault(p => p.Id.Equals(parameterId));

        /// <summary>
        /// Duplicates are not added twice, but the back-link is set again unless setComObject is
        /// false; the result is true on every path.
        /// </summary>
        public bool RegisterParameter(Parameter<T> parameter, bool setComObject = true)
        {
            if (!parameters.Contains(parameter))
                parameters.Add(parameter);
            if (setComObject)
                parameter.SetCommunicationObject(this);
            return true;
        }

        public bool RegisterParameter(IParameter parameter)
        {
            // Returns false when the value types differ, for example a Parameter<int> offered to a
            // CommunicationObject<float>.
            if (parameter is Parameter<T> p)
            {
                RegisterParameter(p);
                return true;
            }

            return false;
        }
        #endregion

        #region ItemChanged-Event
        
        private void INTERNAL_ItemValueRead(bool operationSucceeded, TextProvider errorMsg, T value,
            string parameterId)
        {
            // Events from inactive objects are dropped, so a read result only reaches listeners
            // after IsActive has been set.
            if (!IsActive)
                return;
            OnItemValueRead(new ItemReadEventArgs<T>(operationSucceeded, errorMsg, value, parameterId));
            IsActive = false;
        }

        private void INTERNAL_ItemValueWritten(TransactionEventArgs e)
        {
            OnItemValueWritten(e);
        }

        #endregion

        #region private-event-raising (item read / written to device)
        private void OnItemValueRead(ItemReadEventArgs<T> e)
        {
            var handler = ItemReadFromDevice;
            handler?.Invoke(this, e);
        }

        private void OnItemValueWritten(TransactionEventArgs e)
        {
            var handler = ItemWrittenToDevice;
            handler?.Invoke(this, e);
        }
        #endregion

        #region public-event-raising


        public void RaiseItemSyncronizationRequestedEvent(IParameter param)
        {
            ItemSynchronizationRequestedEvent handler = this.ItemSynchronizationRequested;
            // Without subscribers the request is ignored; otherwise the handler receives this
            // object and the parameter that asked for synchronization.
            if (handler == null)
            {
                return;
            }

            handler(this, new SyncRequestedEventArgs()
            {
                Parameter = param
            });
        }
        #endregion
    }
}
