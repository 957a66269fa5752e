/*
 * Operand of a dependency expression that evaluates to a boolean.
 */
namespace DeviceModel.DependencyModel.Expressions.Interfaces
{
    public interface IBooleanOperand : IOperand
    {
        bool Resolve();
    }
}
