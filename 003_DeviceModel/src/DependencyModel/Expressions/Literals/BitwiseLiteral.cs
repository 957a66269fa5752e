/*
 * Holds constant operands for dependency expressions: a Literal<T> keeps one value set at
 * construction and hands it back from Resolve, while the boolean, bitwise and numeric subclasses
 * only tie that value to the operand interfaces that expression code accepts. The ProtoInclude and
 * KnownType attributes let protobuf-net and DataContract serializers rebuild the right subclass
 * from a base-typed field.
 */
using DeviceModel.DependencyModel.Expressions.Interfaces;
using ProtoBuf;
using System.Runtime.Serialization;


namespace DeviceModel.DependencyModel.Expressions.Literals
{
    #region Wrapper Contracts
    #region Base Classes

    /// <summary>
    /// Non-generic root so one field can hold any literal; ProtoInclude tags 7 to 10 pick the
    /// closed Literal&lt;T&gt; on the wire and must stay unique and unchanged for stored data to
    /// load.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    [KnownType (typeof(Literals.BitwiseLiteral))]
    [KnownType (typeof(Literals.NumericLiteral<float>))]
    [KnownType (typeof(Literals.NumericLiteral<double>))]
    [KnownType (typeof(Literals.NumericLiteral<int>))]
    [KnownType (typeof(Literals.BooleanLiteral))]
    [ProtoBuf.ProtoInclude (7, typeof(Expressions.Literals.Literal<float>))]
    [ProtoBuf.ProtoInclude (8, typeof(Expressions.Literals.Literal<double>))]
    [ProtoBuf.ProtoInclude (9, typeof(Expressions.Literals.Literal<int>))]
    [ProtoBuf.ProtoInclude (10, typeof(Expressions.Literals.Literal<bool>))]

    public abstract class Literal
    {
    }

    [DataContract]
    [ProtoContract (AsReferenceDefault = true)]
    [ProtoBuf.ProtoInclude (3, typeof(Expressions.Literals.NumericLiteral<float>))]
    [ProtoBuf.ProtoInclude (4, typeof(Expressions.Literals.NumericLiteral<double>))]
    [ProtoBuf.ProtoInclude (5, typeof(Expressions.Literals.NumericLiteral<int>))]
    [ProtoBuf.ProtoInclude (2, typeof(Expressions.Literals.BitwiseLiteral))]
    [ProtoBuf.ProtoInclude (6, typeof(Expressions.Literals.BooleanLiteral))]
    public abstract class Literal<T> : Literal 
    {
        /// <summary>
        /// Protobuf member 1; the subtype tags on this class start at 2 so they do not clash with
        /// it.
        /// </summary>
        [DataMember]
        [ProtoMember (1)]
        private T value;

        public Literal(T value)
        {
            Value = value;
        }

        /// <summary>
        /// Leaves value at default(T), e.g. 0 or false, until a serializer fills member 1.
        /// </summary>
        protected Literal() { }

        /// <summary>
        /// Write-only; reads go through Resolve.
        /// </summary>
        public T Value { set { this.value = value; } }

        public T Resolve ()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }

    [ProtoContract(AsReferenceDefault = true)]
    
    [DataContract]
    public class BooleanLiteral : Literal<bool>, IBooleanOperand
    {
        public BooleanLiteral(bool value) : base(value)
        {
        }
        protected BooleanLiteral() { }
    }
    [ProtoContract(AsReferenceDefault = true)]
    
    [DataContract]
    public class BitwiseLiteral : Literal<int>, IBitwiseOperand, INumericOperand<int>
    {
        public BitwiseLiteral(int value) : base(value)
        {
        }

        protected BitwiseLiteral() : base() { }
    }
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class NumericLiteral<T> : Literal<T>, INumericOperand<T>
    {
        public NumericLiteral(T value) : base(value)
        {
        }

        protected NumericLiteral() : base() { }
    }


    #endregion
    #endregion





}
