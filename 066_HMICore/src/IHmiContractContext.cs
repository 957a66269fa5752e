/*
 * Context handed to a contract provider: arguments, environment, text table, text resource manager
 * and IoC container.
 */
using HMI.Core.IoCContainer;
using TextResources;

namespace HMI.Core
{
    public interface IHmiContractContext
    {
        IArgument[] Arguments { get; }

        IEnvironment Environment { get; }

        ITextTable TextTable { get; }

        ITextResourceManager TextResourceManager { get; }

        IIoCContainer IoCContainer { get; }
    }
}
