/*
 * Comparison operators that dependency expressions use to relate two operands.
 */
namespace DeviceModel.DependencyModel.Expressions
{
    public enum CompareOperator
    {
        EQUAL,
        GREATER,
        GREATER_EQUAL,
        LESSER,
        LESSER_EQUAL,
        NOT_EQUAL,
    }
}
