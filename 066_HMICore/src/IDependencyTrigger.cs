/*
 * Takes an argument and its unit dependency and returns a list of arguments.
 */
using System.Collections.Generic;

namespace HMI.Core
{
    public interface IDependencyTrigger
    {
        List<IArgument> UpdateDependencyParams(IArgument parameter, IUnitDependency parameters);
    }
}
