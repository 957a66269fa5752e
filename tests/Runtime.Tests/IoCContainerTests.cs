/*
 * Creates containers with UnityIoCContainerFactory and checks how a root and a child from
 * CreateChildContainer resolve. A registration without a lifetime gives a new object on each call,
 * IoCLifeTimePerContainer gives one object per container, and IoCLifeTimeSingleton gives one
 * object for both. Factories, and constructors that take IIoCContainer, receive whichever
 * container Resolve was called on.
 */
using HMI.Core.IoCContainer;
using Xunit;

namespace Runtime.Tests
{
    public class IoCContainerTests
    {
        public interface IShared { }
        public class Shared : IShared { }
        public class Other { }
        public class NeedsContainer
        {
            /// <summary>
            /// Keeps the injected container so the test can compare it with the container that
            /// resolved this object.
            /// </summary>
            public NeedsContainer(IIoCContainer container) { Container = container; }
            public IIoCContainer Container { get; }
        }

        [Fact]
        public void Lifetimes_TransientPerContainerAndSingleton_AcrossAChildContainer()
        {
            var root = new UnityIoCContainerFactory().CreateIoCContainer();
            root.RegisterType<Other>();
            root.RegisterType<Shared>(new IoCLifeTimePerContainer());
            // IShared has its own singleton registration, separate from the per-container one for
            // Shared, so the child shares the root's IShared while still building its own Shared.
            root.RegisterType<IShared, Shared>(new IoCLifeTimeSingleton());
            var child = root.CreateChildContainer();

            Assert.NotSame(root.Resolve<Other>(), root.Resolve<Other>());
            Assert.Same(root.Resolve<Shared>(), root.Resolve<Shared>());
            Assert.Same(child.Resolve<Shared>(), child.Resolve<Shared>());
            // The child does not reuse the root's per-container instance; it builds its own.
            Assert.NotSame(root.Resolve<Shared>(), child.Resolve<Shared>());
            Assert.Same(root.Resolve<IShared>(), child.Resolve<IShared>());
            Assert.Same(root, child.Parent);
        }

        // Dependencies.Setup: Environment per container, IEnvironment by a factory over it, "so all
        // three resolve to one object"; FactoryFunc receives the resolving container (064).
        [Fact]
        public void Factory_ResolvesThroughTheContainerAskedForIt()
        {
            var root = new UnityIoCContainerFactory().CreateIoCContainer();
            root.RegisterType<Shared>(new IoCLifeTimePerContainer());
            // The lambda's argument is the container resolving IShared, so in the child it returns
            // the child's Shared, not the root's.
            root.RegisterFactory<IShared>(c => c.Resolve<Shared>());
            var child = root.CreateChildContainer();

            Assert.Same(root.Resolve<Shared>(), root.Resolve<IShared>());
            Assert.Same(child.Resolve<Shared>(), child.Resolve<IShared>());
        }

        // App(IIoCContainer), Context, RuntimeManager, PluginManager and DataManagerLoader take the
        // container by constructor.
        [Fact]
        public void Resolve_TypeTakingTheContainer_GetsTheResolvingContainer()
        {
            var root = new UnityIoCContainerFactory().CreateIoCContainer();
            root.RegisterType<NeedsContainer>();
            var child = root.CreateChildContainer();

            Assert.Same(root, root.Resolve<NeedsContainer>().Container);
            Assert.Same(child, child.Resolve<NeedsContainer>().Container);
        }
    }
}
