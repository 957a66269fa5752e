/*
 * Operands that read their value from a named attribute of a model item at the moment they are
 * resolved, instead of holding a constant. Reference stores the item and attribute name and
 * converts the fetched object in GenericResolve; the boolean, bitwise and numeric subclasses pick
 * the target type and expose it through Resolve for the operand interfaces. ProtoInclude tags 10
 * to 14 let a Reference-typed field deserialize as the right subclass.
 */
using DeviceModel.DependencyModel.Expressions.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.UnitModel;
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace DeviceModel.DependencyModel.Expressions.Literals
{
    #region Wrapper Contracts
    #region Base Classes

    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    [KnownType (typeof(BitwiseReference))]
    [KnownType (typeof(NumericReference<float>))]
    [KnownType (typeof(NumericReference<double>))]
    [KnownType (typeof(NumericReference<int>))]
    [KnownType (typeof(BooleanReference))]
    [ProtoInclude (10, typeof(BitwiseReference))]
    [ProtoInclude (11, typeof(NumericReference<float>))]
    [ProtoInclude (12, typeof(NumericReference<double>))]
    [ProtoInclude (13, typeof(NumericReference<int>))]
    [ProtoInclude (14, typeof(BooleanReference))]
    public abstract class Reference
    {
        /// <summary>
        /// Serialized as a reference, so several references to the same item share one instance
        /// after deserializing.
        /// </summary>
        [DataMember]
        [ProtoMember (1, AsReference = true)]
        BasicModelItem targetItem;
        [DataMember]
        [ProtoMember (2)]
        string targetAttribute;

        public BasicModelItem TargetItem { get => targetItem; }
        public string TargetAttribute { get => targetAttribute; }

        /// <summary>
        /// Resolves the value of the attribute this reference is refering to.
        /// </summary>
        /// <typeparam name="T">The datatype of the resolved data.</typeparam>
        public T GenericResolve<T> ()
        {
            object value = targetItem.GetAttribute (TargetAttribute);
            // Convert.ChangeType needs an IConvertible value: a double 3.7 read as int gives 4 by
            // rounding, a null read as a value type throws InvalidCastException, and a string that
            // does not parse throws FormatException.
            return (T) Convert.ChangeType (value, typeof (T));
        }

        /// <summary>
        /// Takes a DeviceModelItem but stores it in the BasicModelItem field.
        /// </summary>
        public Reference(DeviceModelItem targetItem, string targetAttribute)
        {
            this.targetItem = targetItem;
            this.targetAttribute = targetAttribute;
        }

        protected Reference()

        {

        }
    }

    #endregion
    #endregion

    #region Public classes


    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class BooleanReference : Reference, IBooleanOperand
    {
        public BooleanReference(DeviceModelItem targetItem, string targetAttribute) : base(targetItem, targetAttribute)
        {
        }

        protected BooleanReference()
        {

        }
        public bool Resolve ()
        {
            // An int attribute converts as 0 to false and any other value to true.
            return GenericResolve<bool>();
        }
    }

    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class BitwiseReference : Reference, IBitwiseOperand, INumericOperand<int>
    {
        public BitwiseReference(DeviceModelItem targetItem, string targetAttribute) : base(targetItem, targetAttribute)
        {
        }

        public int Resolve ()
        {
            return GenericResolve<int>();
        }
        protected BitwiseReference() : base() { }
    }


    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class NumericReference<T> : Reference, INumericOperand<T>
    {
        public NumericReference(DeviceModelItem targetItem, string attributeItem) : base(targetItem, attributeItem)
        {
        }

        protected NumericReference() : base() { }

        public T Resolve()
        {
            return GenericResolve<T>();
        }
    }


    #endregion


}
