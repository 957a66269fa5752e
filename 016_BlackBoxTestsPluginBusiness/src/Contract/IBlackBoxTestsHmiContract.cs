// Written for this build: the HMI contract of the black-box tests plugin, which no part of the repo holds.
using System.Collections.Generic;
using HMI.Core;

namespace BlackBoxTestsPlugin.Contract
{
    /// <summary>
    /// Names the plugins to test: one argument list per plugin, starting with the plugin assembly name,
    /// the plugin interface name and the HMI contract assembly name.
    /// </summary>
    public interface IBlackBoxTestsHmiContract : IHmiContract
    {
        IEnumerable<IEnumerable<IArgument>> TestArguments { get; }
    }
}
