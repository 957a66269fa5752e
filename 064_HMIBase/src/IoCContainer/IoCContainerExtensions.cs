/*
 * Gives generic wrappers over IIoCContainer that swap a type argument for typeof(T) and pass
 * everything else straight to the interface member. Where an argument is left out, a registration
 * id of null is sent. RegisterType defaults to Transient, while RegisterInstance defaults to
 * PerContainer. Each lifetime exists in two forms, an IoCLifetime object or the LifeTime enum, and
 * each is forwarded unchanged to the matching overload. Every registration wrapper returns the
 * container it was called on, so calls can be chained.
 */
namespace HMI.Base.IoCContainer
{
    public static class IoCContainerExtensions
    {
        #region registration extensions
        /// <summary>
        /// Maps the interface IT to the implementation T with no id and a Transient lifetime.
        /// </summary>
        public static IIoCContainer RegisterType<IT, T>(
            this IIoCContainer container)
        {
            return container
                .RegisterType(typeof(IT), typeof(T), null, IoCLifetime.LifeTime.Transient);
        }

        public static IIoCContainer RegisterType<IT, T>(
            this IIoCContainer container,
            IoCLifetime lifetime)
        {
            return container.RegisterType(typeof(IT), typeof(T), null, lifetime);
        }


        public static IIoCContainer RegisterType<IT, T>(
            this IIoCContainer container,
            IoCLifetime.LifeTime lifetime)
        {
            return container.RegisterType(typeof(IT), typeof(T), null, lifetime);
        }

        // explicit registration
        public static IIoCContainer RegisterType<IT, T>(
            this IIoCContainer container,
            string registrationId)
        {
            return container
              .RegisterType(typeof(IT), typeof(T), registrationId, IoCLifetime.LifeTime.Transient);
        }

        public static IIoCContainer RegisterType<IT, T>(
            this IIoCContainer container,
            string registrationId,
            IoCLifetime lifetime)
        {
            return container.RegisterType(typeof(IT), typeof(T), registrationId, lifetime);
        }

        public static IIoCContainer RegisterType<IT, T>(
            this IIoCContainer container,
            string registrationId,
            IoCLifetime.LifeTime lifetime)
        {
            return container.RegisterType(typeof(IT), typeof(T), registrationId, lifetime);
        }

        /// <summary>
        /// These single-type forms use the interface overload that takes no mapped type, passing
        /// only typeof(T).
        /// </summary>
        public static IIoCContainer RegisterType<T>(
            this IIoCContainer container,
            IoCLifetime lifetime)
        {
            return container.RegisterType(typeof(T), null, lifetime);
        }

        public static IIoCContainer RegisterType<T>(
            this IIoCContainer container,
            IoCLifetime.LifeTime lifetime)
        {
            return container.RegisterType(typeof(T), null, lifetime);
        }

        public static IIoCContainer RegisterType<T>(
            this IIoCContainer container)
        {
            return container.RegisterType(typeof(T), null, IoCLifetime.LifeTime.Transient);
        }

        /// <summary>
        /// An instance with no lifetime given is registered as PerContainer, not Transient, unlike
        /// RegisterType.
        /// </summary>
        public static IIoCContainer RegisterInstance<T>(
            this IIoCContainer container,
            T instance)
        {
            return container
                .RegisterInstance(typeof(T), instance, null, IoCLifetime.LifeTime.PerContainer);
        }

        public static IIoCContainer RegisterInstance<T>(
            this IIoCContainer container,
            T instance,
            IoCLifetime lifetime)
        {
            return container.RegisterInstance(typeof(T), instance, null, lifetime);
        }

        public static IIoCContainer RegisterInstance<T>(
            this IIoCContainer container,
            T instance,
            IoCLifetime.LifeTime lifetime)
        {
            return container.RegisterInstance(typeof(T), instance, null, lifetime);
        }

        // explicit registration
        public static IIoCContainer RegisterInstance<T>(
            this IIoCContainer container,
            T instance,
            string registrationId)
        {
            return container
              .RegisterInstance(typeof(T), instance, registrationId, IoCLifetime.LifeTime.PerContainer);
        }

        public static IIoCContainer RegisterInstance<T>(
            this IIoCContainer container,
            T instance,
            string registrationId,
            IoCLifetime lifetime)
        {
            return container.RegisterInstance(typeof(T), instance, registrationId, lifetime);
        }

        public static IIoCContainer RegisterInstance<T>(
            this IIoCContainer container,
            T instance,
            string registrationId,
            IoCLifetime.LifeTime lifetime)
        {
            return container.RegisterInstance(typeof(T), instance, registrationId, lifetime);
        }

        /// <summary>
        /// The factory is registered for typeof(T) only; this wrapper does not check what the
        /// factory returns.
        /// </summary>
        public static IIoCContainer RegisterFactory<T>(
            this IIoCContainer container,
            FactoryFunc factoryFunc)
        {
            return container.RegisterFactory(typeof(T), factoryFunc);
        }
        #endregion

        #region resolution extensions
        /// <summary>
        /// Checks the registration made with a null id, which is what the overloads without an id
        /// create.
        /// </summary>
        public static bool IsRegistered<T>(this IIoCContainer container)
        {
            return container.IsRegistered(typeof(T), null);
        }

        public static bool IsRegistered<T>(
            this IIoCContainer container,
            string registrationId)
        {
            return container.IsRegistered(typeof(T), registrationId);
        }

        public static T Resolve<T>(this IIoCContainer container)
        {
            // Resolves the registration that has a null id.
            return Resolve<T>(container, null);
        }

        public static T Resolve<T>(this IIoCContainer container, string registrationId)
        {
            object ret = container.Resolve(typeof(T), registrationId);

            // The is test is false both for a null result and for an object of another type.
            // Either case returns default(T) rather than throwing, for example 0 for Resolve<int>,
            // so a caller cannot tell a miss from a real default value.
            if (ret is T)
            {
                return (T)ret;
            }

            return default(T);
        }
        #endregion
    }
}
