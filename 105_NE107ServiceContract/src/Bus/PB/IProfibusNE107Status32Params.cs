/*
 * Extends the Profibus NE107 service contract with an array of detailed group status arguments.
 */
using HMI.Core;

namespace NE107.Service.Contract.Bus.PB
{
    public interface IProfibusNE107Status32Params : IProfibusNE107ServiceContract
    {
        IArgument[] Detailed32GroupStatus { get; }  // Status32_[MAP_ACTIVE] [32x S32]: 65400 ... 65431 
    }
}
