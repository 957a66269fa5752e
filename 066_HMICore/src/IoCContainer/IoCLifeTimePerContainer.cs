/*
 * Lifetime descriptor whose RegistrationLifeTime always reports PerContainer.
 */
namespace HMI.Core.IoCContainer
{
    public class IoCLifeTimePerContainer : IoCLifetime
    {

        #region Overrides of IoCLifetime

        public override LifeTime RegistrationLifeTime
        {
            get { return IoCLifetime.LifeTime.PerContainer; }
        }

        #endregion
    }
}
