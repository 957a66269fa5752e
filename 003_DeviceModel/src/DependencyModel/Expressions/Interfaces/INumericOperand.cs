/*
 * Operand of a dependency expression that evaluates to a value of type T.
 */
namespace DeviceModel.DependencyModel.Expressions.Interfaces
{
    public interface INumericOperand<T> : IOperand
    {
        T Resolve();
    }
}
