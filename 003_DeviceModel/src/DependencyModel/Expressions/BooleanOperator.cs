/*
 * Boolean operators numbered from 1, so default(BooleanOperator) matches no named member.
 */
namespace DeviceModel.DependencyModel.Expressions
{
    public enum BooleanOperator
    {
        NOT = 1,
        XOR = 2,
        AND = 3,
        OR = 4
    }
}
