using System;

namespace HMI.Base.IoCContainer
{
    /// <summary>
    /// Receives the resolving container, so a factory can resolve its own dependencies.
    /// </summary>
    public delegate object FactoryFunc(IIoCContainer container);

    /// <summary>
    /// Every Register method returns the container, allowing chained calls.
    /// </summary>
    public interface IIoCContainer : IDisposable
    {
        // we cannot pass the scope as the implementation should be free to choose the
        // implementation how to represent it - may be an int or a GUID or sth. else
        IIoCContainer Parent { get; }
        /// <summary>
        /// A child keeps this container as Parent; the lookup rules between child and parent belong
        /// to the implementation.
        /// </summary>
        IIoCContainer CreateChildContainer();

        /// <summary>
        /// Each register method exists with an IoCLifetime object and with the plain enum; both
        /// should behave alike.
        /// </summary>
        IIoCContainer RegisterType(Type t, Type mappedType, string registrationId, IoCLifetime lifetime);

        IIoCContainer RegisterType(Type t, Type mappedType, string registrationId, IoCLifetime.LifeTime lifetime);

        IIoCContainer RegisterType(Type t, string registrationId, IoCLifetime lifetime);

        IIoCContainer RegisterType(Type t, string registrationId, IoCLifetime.LifeTime lifetime);

        IIoCContainer RegisterInstance(
            Type t,
            object instance,
            string registrationId,
            IoCLifetime lifetime);

        IIoCContainer RegisterInstance(
            Type t,
            object instance,
            string registrationId,
            IoCLifetime.LifeTime lifetime);

        IIoCContainer RegisterFactory(Type t, FactoryFunc factoryFunc);

        bool IsRegistered(Type t, string registrationId);

        /// <summary>
        /// Returns object; callers cast, as Resolve&lt;T&gt; does with its default fallback.
        /// </summary>
        object Resolve(Type t, string registrationId);
    }
}
