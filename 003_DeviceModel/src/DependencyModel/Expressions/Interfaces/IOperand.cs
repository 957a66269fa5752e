// Written in: the common base of all expression operands.
namespace DeviceModel.DependencyModel.Expressions.Interfaces
{
    public interface IOperand
    {
    }
}
