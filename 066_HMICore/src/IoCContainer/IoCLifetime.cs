/*
 * Base class for lifetime descriptors, where each subclass reports one LifeTime value.
 */
namespace HMI.Core.IoCContainer
{
    public abstract class IoCLifetime
    {
        public enum LifeTime
        {
            PerContainer,
            Singleton,
            Transient
        }

        public abstract IoCLifetime.LifeTime RegistrationLifeTime { get; }
    }
}
