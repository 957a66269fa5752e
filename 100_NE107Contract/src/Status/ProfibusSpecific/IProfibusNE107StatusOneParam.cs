using System;
using HMI.Core;
using HMI.Core.StateMachine;
using Utils.Communication;

namespace NE107.Contract.Status.ProfibusSpecific
{
    /// <summary>
    /// Profibus contract where the same raw bit-field as in Status32Params is carried by a single
    /// argument rather than by one argument per bit.
    /// </summary>
    public interface IProfibusNE107StatusOneParam : IProfibusNE107Contract, INE107Contract, IServiceArguments, IArgumentGroups, IHmiContract
    {
        /// <summary>
        /// Gets the detailed group status which 0 = "OK" and 1 = "Status".
        /// Array has the length of the raw bit-field: 0-31 = sv0-sv5, 32-39 = status variable 1, 40-168 = status variable {2:31}, 200-207 = status variable 32, 208-215 = status var 33, 216-224 = status var 34, 232-239 = status 35, 248-255 = status 36.
        /// </summary>
        IArgument DetailedGroupStatus { get; }
    }
}
