/*
 * Root of the expression tree: it holds the two operands of every node as untyped IOperand fields,
 * which typed subclasses reinterpret. DataContract serialization uses the fields, with the
 * KnownType list admitting the concrete node and literal types. Protobuf uses the ProtoInclude
 * tags to pick the concrete generic subtype and writes each operand through a PackedValue wrapper.
 * AsReferenceDefault keeps a node shared by several parents as one object after a round trip.
 */
using DeviceModel.DependencyModel.Expressions.Interfaces;
using DeviceModel.SerializationHelpers;
using ProtoBuf;
using System.Runtime.Serialization;

namespace DeviceModel.DependencyModel.Expressions
{
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(10, typeof(Expression<IBitwiseOperand, BitwiseOperator>))]
    [ProtoInclude(11, typeof(Expression<IBooleanOperand, BooleanOperator>))]
    [ProtoInclude(12, typeof(Expression<INumericOperand<int>, ArithmeticOperator>))]
    [ProtoInclude(13, typeof(Expression<INumericOperand<double>, ArithmeticOperator>))]
    [ProtoInclude(14, typeof(Expression<IBooleanOperand, BooleanOperator>))]
    [ProtoInclude(15, typeof(Expression<INumericOperand<int>, CompareOperator>))]
    [ProtoInclude(16, typeof(Expression<INumericOperand<double>, CompareOperator>))]
    [DataContract]
    [KnownType(typeof(ArithmeticExpressionDouble))]
    [KnownType(typeof(ArithmeticExpressionInt))]
    [KnownType(typeof(ComparatorExpressionDouble))]
    [KnownType(typeof(ComparatorExpressionInt))]
    [KnownType(typeof(BitwiseExpression))]
    [KnownType(typeof(BooleanExpression))]
    [KnownType(typeof(DependencyModel.Expressions.Literals.Literal))]
    [KnownType(typeof(DependencyModel.Expressions.Literals.Reference))]
    public abstract class BasicExpression
    {
        [DataMember]
        protected IOperand operand1;
        [DataMember]
        protected IOperand operand2;

        protected BasicExpression() { }

        /// <summary>
        /// Operands pass through the PackedValue wrapper because protobuf cannot serialize the IOperand
        /// interface directly.
        /// </summary>
        [ProtoMember(1)]
        private PackedValue SerializedOperand1
        {
            get => PackedValue.PackObject(operand1);
            // A packed value that is not an IOperand leaves the operand null.
            set => operand1 = value.Value as IOperand;
        }
        [ProtoMember(2)]
        private PackedValue SerializedOperand2
        {
            get => PackedValue.PackObject(operand2);
            set => operand2 = value.Value as IOperand;
        }

        /// <summary>
        /// Untyped views for tree walkers that don't know the node's operand type; Expression&lt;T,
        /// U&gt; hides them with typed versions.
        /// </summary>
        public IOperand Operand1 => operand1;
        public IOperand Operand2 => operand2;
    }
}
