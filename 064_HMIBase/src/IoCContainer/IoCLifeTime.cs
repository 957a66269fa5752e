/*
 * Provides lifetime choices both as the LifeTime enum and as one class per value. Each subclass
 * returns a single fixed enum value, so an IoCLifetime object can be read back as its enum form.
 */
namespace HMI.Base.IoCContainer
{
    public abstract class IoCLifetime
    {
        public enum LifeTime
        {
            PerContainer,
            Scoped,
            Singleton,
            Transient
        };

        public abstract LifeTime RegistrationLifeTime { get; }
    }

    public class IoCLifeTimePerContainer : IoCLifetime
    {
        public override LifeTime RegistrationLifeTime => LifeTime.PerContainer;
    }

    public class IoCLifeTimeSingleton : IoCLifetime
    {
        public override LifeTime RegistrationLifeTime => LifeTime.Singleton;
    }

    public class IoCLifeTimeTransient : IoCLifetime
    {
        public override LifeTime RegistrationLifeTime => LifeTime.Transient;
    }

    public class IoCLifeTimeScoped : IoCLifetime
    {
        public override LifeTime RegistrationLifeTime => LifeTime.Scoped;
    }
}
