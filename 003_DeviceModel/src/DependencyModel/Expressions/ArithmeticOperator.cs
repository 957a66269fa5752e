/*
 * Arithmetic operators that dependency expressions can apply to numeric operands.
 */
namespace DeviceModel.DependencyModel.Expressions
{
    public enum ArithmeticOperator
    {
        MULTIPLY,
        DIVIDE,
        SUBTRACT,
        ADD,
    }
}
