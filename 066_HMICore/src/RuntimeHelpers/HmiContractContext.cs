/*
 * Holds the arguments, environment, text table, text resource manager and IoC container handed to
 * the constructor. The constructor assigns all five without null checks, and no member can replace
 * them afterwards.
 */
namespace HMI.Core.RuntimeHelpers
{
    using System;
    using TextResources;
    using HMI.Core.IoCContainer;


    public class HmiContractContext : IHmiContractContext
    {
        public HmiContractContext(IArgument[] arguments, IEnvironment environment, ITextTable textTable,
            ITextResourceManager textResourceManager, IIoCContainer container)
        {
            Arguments = arguments;
            Environment = environment;
            TextTable = textTable;
            TextResourceManager = textResourceManager;
            IoCContainer = container;
        }

        public IArgument[] Arguments { get; private set; }

        public IEnvironment Environment { get; private set; }

        public ITextTable TextTable { get; private set; }

        public ITextResourceManager TextResourceManager { get; private set; }

        public IIoCContainer IoCContainer { get; }
    }
}
