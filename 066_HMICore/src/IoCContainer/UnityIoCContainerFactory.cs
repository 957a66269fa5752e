// Implementation of the IoC container abstraction over the Unity container package.
using System;
using Unity;
using Unity.Lifetime;

namespace HMI.Core.IoCContainer
{
    /// <summary>
    /// Creates root containers backed by Unity.
    /// </summary>
    public class UnityIoCContainerFactory : IIoCContainerFactory
    {
        public IIoCContainer CreateIoCContainer()
        {
            return new UnityIoCContainer(new UnityContainer(), null);
        }
    }

    /// <summary>
    /// Transient creates a new object on each resolve, PerContainer one object per container (child
    /// containers get their own), Singleton one object for the whole container tree.
    /// </summary>
    public class UnityIoCContainer : IIoCContainer
    {
        private readonly IUnityContainer container;

        public UnityIoCContainer(IUnityContainer container, IIoCContainer parent)
        {
            this.container = container ?? throw new ArgumentNullException(nameof(container));
            Parent = parent;
            // Each container resolves IIoCContainer as itself, so a type that takes the container
            // gets the one that resolved it.
            container.RegisterInstance<IIoCContainer>(this, new ExternallyControlledLifetimeManager());
        }

        public IIoCContainer Parent { get; }

        public IIoCContainer CreateChildContainer()
        {
            return new UnityIoCContainer(container.CreateChildContainer(), this);
        }

        public IIoCContainer RegisterType(Type t, Type mappedType, string registrationId, IoCLifetime lifetime)
        {
            container.RegisterType(t, mappedType ?? t, registrationId, CreateTypeLifetimeManager(lifetime));
            return this;
        }

        public IIoCContainer RegisterType(Type t, string registrationId, IoCLifetime lifetime)
        {
            return RegisterType(t, t, registrationId, lifetime);
        }

        public IIoCContainer RegisterInstance(Type t, object instance, string registrationId, IoCLifetime lifetime)
        {
            container.RegisterInstance(t, registrationId, instance, CreateInstanceLifetimeManager(lifetime));
            return this;
        }

        public IIoCContainer RegisterFactory(Type t, FactoryFunc factoryFunc)
        {
            if (factoryFunc == null) throw new ArgumentNullException(nameof(factoryFunc));
            container.RegisterFactory(t, unityContainer => factoryFunc(unityContainer.Resolve<IIoCContainer>()));
            return this;
        }

        public bool IsRegistered(Type t, string registrationId)
        {
            return container.IsRegistered(t, registrationId);
        }

        public object Resolve(Type t, string registrationId)
        {
            return container.Resolve(t, registrationId);
        }

        public void Dispose()
        {
            container.Dispose();
        }

        private static ITypeLifetimeManager CreateTypeLifetimeManager(IoCLifetime lifetime)
        {
            switch (lifetime?.RegistrationLifeTime ?? IoCLifetime.LifeTime.Transient)
            {
                case IoCLifetime.LifeTime.Singleton:
                    return new SingletonLifetimeManager();
                case IoCLifetime.LifeTime.PerContainer:
                    return new HierarchicalLifetimeManager();
                default:
                    return new TransientLifetimeManager();
            }
        }

        private static IInstanceLifetimeManager CreateInstanceLifetimeManager(IoCLifetime lifetime)
        {
            // An instance is one object by nature; only Singleton moves it to the root container.
            return lifetime?.RegistrationLifeTime == IoCLifetime.LifeTime.Singleton
                ? (IInstanceLifetimeManager)new SingletonLifetimeManager()
                : new ContainerControlledLifetimeManager();
        }
    }
}
