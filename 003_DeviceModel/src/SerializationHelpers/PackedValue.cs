/*
 * Wraps values of a fixed set of types in a protobuf-net contract so each can be serialized and
 * restored with its concrete type. PackObject picks the generic PackedValue<T> that matches the
 * runtime type. The ProtoInclude tags on the abstract base let protobuf-net record which subtype
 * was written. Callers read and write through the untyped Value, which forwards to the single
 * typed field of each subtype.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DeviceModel.CommunicationModel;
using DeviceModel.DependencyModel.Expressions;
using DeviceModel.DependencyModel.Expressions.Literals;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using ProtoBuf;

namespace DeviceModel.SerializationHelpers
{
    /// <summary>
    /// Utility class that contains various Pack method override as static method.
    /// Pack method should be used for pack/unpack for KnownType defined by ProtoInclude attribute.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(PackedValue<int>))]
    [ProtoInclude(11, typeof(PackedValue<string>))]
    [ProtoInclude(12, typeof(PackedValue<bool>))]
    [ProtoInclude(13, typeof(PackedValue<uint>))]
    [ProtoInclude(14, typeof(PackedValue<double>))]
    [ProtoInclude(15, typeof(PackedValue<System.DateTime>))]
    [ProtoInclude(16, typeof(PackedValue<BasicModelItem>))]
    [ProtoInclude(17, typeof(PackedValue<Literal>))]
    [ProtoInclude(18, typeof(PackedValue<Reference>))]
    [ProtoInclude(19, typeof(PackedValue<BasicExpression>))]
    [ProtoInclude(20, typeof(PackedValue<byte>))]
    internal abstract partial class PackedValue
    {
        /// <summary>
        /// Each subtype backs this with its own typed field, so Value can stay untyped for callers.
        /// </summary>
        protected abstract object ValueImpl { get; set; }
        public object Value
        {
            get
            {
                return ValueImpl;
            }
            set
            {
                ValueImpl = value;
            }
        }

        public static PackedValue<T> Pack<T>(T value)
        {
            return new PackedValue<T>(value);
        }

        /// <summary>
        /// ToList runs the packing once, right away. Values of unsupported types become null
        /// entries rather than being dropped, so positions stay aligned with the input.
        /// </summary>
        public static IEnumerable<PackedValue> PackAll(IEnumerable<object> value)
        {
            return value.Select(PackObject).ToList();
        }

        public static PackedValue PackObject(object value)
        {
            // Cases are tried in order and the first matching type wins. A null input matches no
            // type pattern and, like any type outside this list, yields null.
            switch (value)
            {
                case int intValue: return Pack(intValue);
                case string stringValue: return Pack(stringValue);
                case bool boolValue: return Pack(boolValue);
                case uint uintValue: return Pack(uintValue);
                case double doubleValue: return Pack(doubleValue);
                case System.DateTime dateValue: return Pack(dateValue);
                case BasicModelItem item: return Pack(item);
                case Literal literal: return Pack(literal);
                case Reference reference: return Pack(reference);
                case BasicExpression expression: return Pack(expression);
                case byte byteValue: return Pack(byteValue);
                default: return null;
            }
        }
    }

    [ProtoContract]
    internal sealed class PackedValue<T> : PackedValue
    {
        /// <summary>
        /// Leaves the value at default(T), e.g. 0 for int or null for string, until TypedValue or
        /// Value is set.
        /// </summary>
        public PackedValue()
        {
        }

        public PackedValue(T value)
        {
            this._value = value;
        }

        /// <summary>
        /// Field 1 of each subtype carries the payload and is the only member the wrapper writes.
        /// </summary>
        [ProtoMember(1)]
        public T TypedValue
        {
            set
            {
                _value = value;
            }
            get
            {
                return _value;
            }
        }
        private T _value;

        protected override object ValueImpl
        {
            get
            {
                return this._value;
            }
            set
            {
                // The cast throws InvalidCastException when the object is not a T, for example a
                // boxed int assigned to a PackedValue<double>.
                this._value = (T)value;
            }
        }
    }
}
