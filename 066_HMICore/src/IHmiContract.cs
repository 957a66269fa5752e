/*
 * HMI contract exposing the arguments of its class as a sequence.
 */
using System.Collections.Generic;

namespace HMI.Core
{
    public interface IHmiContract
    {
        IEnumerable<IArgument> ClassArguments { get; }
    }
}
