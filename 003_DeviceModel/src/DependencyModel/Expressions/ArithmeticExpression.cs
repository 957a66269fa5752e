/*
 * Numeric arithmetic nodes: the generic base fixes the operand type and defaults the operator to
 * ADD, and the int and double subclasses evaluate both operands and apply the delegate that the
 * resolver table holds for the current operator.
 */
using DeviceModel.DependencyModel.Expressions.Interfaces;
using ProtoBuf;

namespace DeviceModel.DependencyModel.Expressions
{
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(10, typeof(ArithmeticExpressionInt))]
    [ProtoInclude(12, typeof(ArithmeticExpressionDouble))]
    [ProtoInclude(13, typeof(BitwiseExpression))]
    public abstract class ArithmeticExpression<T> : DependencyModel.Expressions.Expression<INumericOperand<T>, ArithmeticOperator>, INumericOperand<T>
    {   
        public ArithmeticExpression()
        {
            this.Operator = ArithmeticOperator.ADD;
        }

        public abstract T Resolve();
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class ArithmeticExpressionInt : ArithmeticExpression<int>
    {
        public override int Resolve()
        {
            // Operand1 is resolved before Operand2, and both values go to the table entry for
            // Operator.
            return ArithmethicOperatorResolver.ResolveInt[Operator](Operand1.Resolve(), Operand2.Resolve());
        }
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class ArithmeticExpressionDouble : ArithmeticExpression<double>
    {
        public override double Resolve()
        {
            return ArithmethicOperatorResolver.ResolveDouble[Operator](Operand1.Resolve(), Operand2.Resolve());
        }
    }
}
