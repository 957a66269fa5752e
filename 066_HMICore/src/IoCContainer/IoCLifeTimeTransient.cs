/*
 * Lifetime descriptor whose RegistrationLifeTime always reports Transient.
 */
namespace HMI.Core.IoCContainer
{
    public class IoCLifeTimeTransient : IoCLifetime
    {

        #region Overrides of IoCLifetime

        public override IoCLifetime.LifeTime RegistrationLifeTime
        {
            get { return LifeTime.Transient; }
        }

        #endregion
    }
}
