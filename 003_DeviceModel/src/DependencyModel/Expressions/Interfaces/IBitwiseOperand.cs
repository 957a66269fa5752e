// Written in: an operand that resolves to an int for bitwise expressions.
namespace DeviceModel.DependencyModel.Expressions.Interfaces
{
    public interface IBitwiseOperand : IOperand
    {
        int Resolve();
    }
}
