/*
 * Lifetime descriptor whose RegistrationLifeTime always reports Singleton.
 */
namespace HMI.Core.IoCContainer
{
    public class IoCLifeTimeSingleton : IoCLifetime
    {

        #region Overrides of IoCLifetime

        public override LifeTime RegistrationLifeTime
        {
            get { return IoCLifetime.LifeTime.Singleton; }
        }

        #endregion
    }
}
