/*
 * Exposes a CriticalArguments object; each interface here that extends IHmiContract also inherits
 * this one.
 */
using HMI.Core.Utils;

namespace HMI.Core.Services;

public interface ICriticalDependencies
{
    CriticalArguments CriticalArguments { get; }
}
