using HMI.Base.Communication;
using HMI.Core.Services;
using System.Collections.Generic;

namespace WriteLockService
{
    /// <summary>
    /// Eintrittspunkt des WriteLock-Jobs.
    /// </summary>
    public class EntryPoint : ServiceContainer
    {
        #region Methods

        /// <summary>
        /// Enumeriert alle Services im WriteLock-Job.
        /// </summary>
        protected override IEnumerable<IService> CreateServices()
        {
            // The general GDC write lock is yielded for every bus type, and always ahead of any
            // bus-specific service.
            yield return new GDC.GdcWriteLockService(Context);

            // Bus types without a case here, Profibus or KBL excepted, get only the GDC service.
            switch (Context.CommunicationBus)
            {
                case BusType.Profibus:
                    yield return new Profibus.WriteLockService(Context);
                    break;
                // Kbl and Kbl2 share one service.
                case BusType.Kbl:
                case BusType.Kbl2:
                    yield return new KBL.WriteLockService(Context);
                    break;
            }
        }

        #endregion
    }
}
