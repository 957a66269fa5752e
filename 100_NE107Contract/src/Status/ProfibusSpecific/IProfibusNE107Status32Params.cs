using System;
using HMI.Core;
using HMI.Core.StateMachine;
using Utils.Communication;

namespace NE107.Contract.Status.ProfibusSpecific
{
    /// <summary>
    /// Profibus contract where each raw status bit has its own argument, every one of them taking 0
    /// for OK or 1 for status, and the array index equal to the bit position.
    /// </summary>
    public interface IProfibusNE107Status32Params : IProfibusNE107Contract, INE107Contract, IServiceArguments, IArgumentGroups, IHmiContract
    {
        /// <summary>
        /// Gets the detailed group status which 0 = "OK" and 1 = "Status".
        /// Array has the length of the raw bit-field: 0-31 = status1-5, 32-39 = status variable 1, 40-168 = status variable {2:31}, 200-207 = status variable 32, 208-215 = status var 33, 216-224 = status var 34, 232-239 = status 35, 248-255 = status 36.
        /// </summary>
        IArgument[] Detailed32GroupStatus { get; }
    }
}
