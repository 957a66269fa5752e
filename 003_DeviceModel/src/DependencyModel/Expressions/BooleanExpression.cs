/*
 * Boolean combinator node that defaults to AND and whose operands are themselves boolean operands.
 */
using ProtoBuf;
using System;

namespace DeviceModel.DependencyModel.Expressions
{
    [ProtoContract(AsReferenceDefault = true)]
    public class BooleanExpression : Expression<Interfaces.IBooleanOperand, BooleanOperator>, DependencyModel.Expressions.Interfaces.IBooleanOperand
    {
        public BooleanExpression()
        {
            Operator = BooleanOperator.AND;
        }

        public Boolean Resolve()
        {
            // A missing operand counts as true, so a node with only Operand1 set applies Operator
            // to Operand1's value and true.
            Boolean ret1 = true, ret2 = true; ;
            if (((DependencyModel.Expressions.Interfaces.IBooleanOperand)Operand1) != null)
                ret1 = ((DependencyModel.Expressions.Interfaces.IBooleanOperand)Operand1).Resolve();
            if (Operand2 != null)
                ret2 = ((DependencyModel.Expressions.Interfaces.IBooleanOperand)Operand2).Resolve();


            return BooleanOperatorResolver.Resolve[Operator](ret1, ret2);
        }
    }
}
