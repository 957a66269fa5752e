/*
 * Disposable dependency container with a parent link and child creation, registering types,
 * instances and factories by type and registration id, then checking and resolving them.
 */
using System;

namespace HMI.Core.IoCContainer
{
    public interface IIoCContainer : IDisposable
    {
        IIoCContainer Parent { get; }

        IIoCContainer CreateChildContainer();

        /// <summary>
        /// Each register call returns an IIoCContainer, so calls can be written as a chain.
        /// </summary>
        IIoCContainer RegisterType(Type t, Type mappedType, string registrationId,
            IoCLifetime lifetime);

        IIoCContainer RegisterType(Type t, string registrationId, IoCLifetime lifetime);
        
        IIoCContainer RegisterInstance(Type t, object instance, string registrationId,
            IoCLifetime lifetime);

        /// <summary>
        /// A factory registration takes neither a registration id nor a lifetime.
        /// </summary>
        IIoCContainer RegisterFactory(Type t, FactoryFunc factoryFunc);

        bool IsRegistered(Type t, string registrationId);

        object Resolve(Type t, string registrationId);
    }
}
