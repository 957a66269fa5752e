/*
 * Generic shortcuts over IIoCContainer that turn type arguments into typeof calls on the
 * container's non-generic methods. They fill in defaults: a null registration id, a transient
 * lifetime for type registrations and a per-container lifetime for instance registrations. Each
 * register method returns the result of the underlying call, so further calls can be chained on
 * it.
 */
namespace HMI.Core.IoCContainer
{
    public static class IoCContainerExtensions
    {
        /// <summary>
        /// IT is the type being registered and T the type passed as the second argument. Every call
        /// builds a new IoCLifeTimeTransient object as the default lifetime.
        /// </summary>
        public static IIoCContainer RegisterType<IT, T>(this IIoCContainer container)
        {
            return container.RegisterType(typeof(IT), typeof(T), null, new IoCLifeTimeTransient());
        }

        public static IIoCContainer RegisterType<IT, T>(this IIoCContainer container, IoCLifetime lifetime)
        {
            return container.RegisterType(typeof(IT), typeof(T), null, lifetime);
        }

        public static IIoCContainer RegisterType<IT, T>(this IIoCContainer container, string registrationId)
        {
            return container.RegisterType(typeof(IT), typeof(T), registrationId, new IoCLifeTimeTransient());
        }

        public static IIoCContainer RegisterType<IT, T>(this IIoCContainer container, string registrationId, IoCLifetime lifetime)
        {
            return container.RegisterType(typeof(IT), typeof(T), registrationId, lifetime);
        }

        /// <summary>
        /// With a single type argument, the call uses the three-argument RegisterType overload,
        /// passing typeof(T), a null id and the lifetime.
        /// </summary>
        public static IIoCContainer RegisterType<T>(this IIoCContainer container, IoCLifetime lifeTime)
        {
            return container.RegisterType(typeof(T), null, lifeTime);
        }

        public static IIoCContainer RegisterType<T>(this IIoCContainer container)
        {
            return container.RegisterType(typeof(T), null, new IoCLifeTimeTransient());
        }

        /// <summary>
        /// Instances default to a per-container lifetime, while type registrations default to
        /// transient.
        /// </summary>
        public static IIoCContainer RegisterInstance<T>(this IIoCContainer container, T instance)
        {
            return container.RegisterInstance(typeof(T), instance, null, new IoCLifeTimePerContainer());
        }

        public static IIoCContainer RegisterInstance<T>(this IIoCContainer container, T instance, IoCLifetime lifetime)
        {
            return container.RegisterInstance(typeof(T), instance, null, lifetime);
        }

        public static IIoCContainer RegisterInstance<T>(this IIoCContainer container, T instance, string registrationId)
        {
            return container.RegisterInstance(typeof(T), instance, registrationId, new IoCLifeTimePerContainer());
        }

        public static IIoCContainer RegisterInstance<T>(this IIoCContainer container, T instance, string registrationId, IoCLifetime lifetime)
        {
            return container.RegisterInstance(typeof(T), instance, registrationId, lifetime);
        }

        public static IIoCContainer RegisterFactory<T>(this IIoCContainer container, FactoryFunc factoryFunc)
        {
            return container.RegisterFactory(typeof(T), factoryFunc);
        }

        public static bool IsRegistered<T>(this IIoCContainer container)
        {
            return container.IsRegistered(typeof(T), null);
        }

        public static bool IsRegistered<T>(this IIoCContainer container, string registrationId)
        {
            return container.IsRegistered(typeof(T), registrationId);
        }

        /// <summary>
        /// Casting null to string makes the null bind to an overload that takes a registration id.
        /// </summary>
        public static T Resolve<T>(this IIoCContainer container)
        {
            return container.Resolve<T>((string)null);
        }

        /// <summary>
        /// If the container returns null or an object that is not a T, no exception is raised and
        /// default(T) comes back: null for reference types and 0 for an int.
        /// </summary>
        public static T Resolve<T>(this IIoCContainer container, string registrationId)
        {
            object resolved = container.Resolve(typeof(T), registrationId);

            if (resolved is T)
            {
                return (T)resolved;
            }
            else
            {
                return default(T);
            }
        }
    }
}
