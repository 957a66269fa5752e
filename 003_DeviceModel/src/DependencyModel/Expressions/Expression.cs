/*
 * Typed layer over BasicExpression: it stores the node's operator and reinterprets the shared
 * untyped operand fields as the operand type T, so subclasses read typed operands without storage
 * of their own.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace DeviceModel.DependencyModel.Expressions
{
    [DataContract]
    [KnownType(typeof(ArithmeticOperator))]
    [KnownType(typeof(BooleanOperator))]
    [KnownType(typeof(CompareOperator))]
    [KnownType(typeof(BitwiseOperator))]
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(11, typeof(ArithmeticExpression<int>))]
    [ProtoInclude(12, typeof(ArithmeticExpression<double>))]
    [ProtoInclude(13, typeof(BitwiseExpression))]
    [ProtoInclude(14, typeof(BooleanExpression))]
    [ProtoInclude(15, typeof(ComparatorExpression<int>))]
    [ProtoInclude(16, typeof(ComparatorExpression<double>))]
    public abstract class Expression<T, U> : BasicExpression
        where T : Interfaces.IOperand
    {
        [DataMember]
        [ProtoMember(1)]
        private U _operator;
       
        /// <summary>
        /// The getter casts the stored IOperand to T and throws InvalidCastException if the stored
        /// operand is not a T.
        /// </summary>
        public T Operand1 { get => (T)operand1; set => operand1 = value; }
        public T Operand2 { get => (T)operand2; set => operand2 = value; }
        public U Operator
        {
            get => _operator;
            set
            {
                _operator = value;
            }
        }
    }
}
