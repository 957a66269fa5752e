// Plug-ins and contracts that the runtime loads from this assembly by name, as it loads a device's.
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;

namespace Runtime.Tests.Plugins
{
    /// <summary>
    /// A shared log of initialized probes, resolved from the context's container, so the test
    /// registers one instance and reads the order the probes ran in.
    /// </summary>
    public class Journal : List<string> { }

    public class ProbeService : Service<IServiceHmiContract>
    {
        private readonly string name;

        public ProbeService(IContext context, string name) : base(context) { this.name = name; }

        public override void OnInitializing()
        {
            // The name is recorded before the throw, so a failing probe still shows in the
            // journal.
            Context.IoCContainer.Resolve<Journal>().Add(name);
            // Only the name "fail" throws, and its message is the name.
            if (name == "fail") throw new InvalidOperationException(name);
        }
    }

    /// <summary>
    /// Two probes in one container show the order within a container as well as across containers.
    /// </summary>
    public class FirstServices : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices() =>
            new IService[] { new ProbeService(Context, "first.1"), new ProbeService(Context, "first.2") };
    }

    public class FailingServices : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices() => new IService[] { new ProbeService(Context, "fail") };
    }

    public class LastServices : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices() => new IService[] { new ProbeService(Context, "last") };
    }
}

namespace Runtime.Tests.Contracts.DeviceA
{
    public class FirstContract : IServiceHmiContract
    {
        /// <summary>
        /// The id equals FirstServices' full name; matching it is what links this contract to that
        /// plug-in.
        /// </summary>
        public static string ContractId = "Runtime.Tests.Plugins.FirstServices";
        public FirstContract(IHmiContractContext context) { }
        public IEnumerable<IArgument> ClassArguments => null;
    }
}

namespace Runtime.Tests.Contracts.DeviceB
{
    /// <summary>
    /// Same class name and id as under DeviceA, so only the contracts namespace chosen decides
    /// which of the two is found.
    /// </summary>
    public class FirstContract : IServiceHmiContract
    {
        public static string ContractId = "Runtime.Tests.Plugins.FirstServices";
        public FirstContract(IHmiContractContext context) { }
        public IEnumerable<IArgument> ClassArguments => null;
    }
}
