// Stand-in written from the generated contracts' calls: base of the generated contract classes over
// the argument array of a device model context.
using TextResources;

namespace HMI.Core.ContractGeneration
{
    public abstract class ContractBase
    {
        protected ContractBase(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager)
        {
            Arguments = arguments;
            Environment = environment;
            TextResourceManager = textResourceManager;
        }

        public IArgument[] Arguments { get; }

        public IEnvironment Environment { get; }

        public ITextResourceManager TextResourceManager { get; }
    }
}
