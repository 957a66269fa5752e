using HMI.Core;
using HMI.Core.StateMachine;
using Utils.Communication;

namespace NE107.Contract
{
    /// <summary>
    /// Stand-in written from its callers: common base of the protocol mapping contracts
    /// (IFFNE107MappingContract); it adds nothing to INE107Contract.
    /// </summary>
    public interface INE107MappingContract : INE107Contract, IServiceArguments, IArgumentGroups, IHmiContract
    {
    }
}
