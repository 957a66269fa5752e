/*
 * Lists the arguments tied to a unit dependency.
 */
using System.Collections.Generic;

namespace HMI.Core
{
    public interface IUnitDependency
    {
        IEnumerable<IArgument> UnitDependencyParams { get;}
    }
}
