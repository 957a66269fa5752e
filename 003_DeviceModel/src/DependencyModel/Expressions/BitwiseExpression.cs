/*
 * Integer bitwise node that defaults to AND; Resolve evaluates both bitwise operands and passes
 * them to the delegate the resolver table holds for the current operator.
 */
using DeviceModel.DependencyModel.Expressions.Interfaces;
using ProtoBuf;
using System;

namespace DeviceModel.DependencyModel.Expressions
{
    [ProtoContract(AsReferenceDefault = true)]
    public class BitwiseExpression : DependencyModel.Expressions.Expression<IBitwiseOperand, BitwiseOperator>, IBitwiseOperand
    {
        public BitwiseExpression()
        {
            Operator = BitwiseOperator.AND;
        }

        public Int32 Resolve()
        {
            return BitwiseOperatorResolve.Resolve[this.Operator].Invoke(Operand1.Resolve(), Operand2.Resolve());
        }
    }
}
