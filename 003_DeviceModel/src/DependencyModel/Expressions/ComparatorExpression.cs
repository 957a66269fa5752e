/*
 * Comparison nodes: they take two numeric operands of the same type and yield a boolean, which
 * lets a numeric comparison sit inside boolean trees and serve as a BooleanDependency's condition.
 * The operator defaults to EQUAL, and each subclass applies the int or double delegate from the
 * comparison resolver table.
 */
using DeviceModel.DependencyModel.Expressions.Interfaces;
using ProtoBuf;
using System;

namespace DeviceModel.DependencyModel.Expressions
{
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(15, typeof(ComparatorExpressionInt))]
    [ProtoInclude(16, typeof(ComparatorExpressionDouble))]
    public abstract class ComparatorExpression<T> : Expression<INumericOperand<T>, CompareOperator>, IBooleanOperand
    {
        public ComparatorExpression()
        {
            Operator = CompareOperator.EQUAL;
        }

        public abstract Boolean Resolve();
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class ComparatorExpressionInt : ComparatorExpression<int>
    {
        public override Boolean Resolve()
        {
            return CompareOperatorResolver.ResolveInt[Operator].Invoke(Operand1.Resolve(), Operand2.Resolve());
        }
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class ComparatorExpressionDouble : ComparatorExpression<double>
    {
        public override Boolean Resolve()
        {
            return CompareOperatorResolver.ResolveDouble[Operator].Invoke(Operand1.Resolve(), Operand2.Resolve());
        }
    }
}
