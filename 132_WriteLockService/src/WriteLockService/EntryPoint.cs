/*
 * Picks the write-lock service for the job by testing which contract interface the context's HMI
 * contract implements, yielding at most one service.
 */
using HMI.Core.Services;
using HMI.Core.Services.WriteLock.Contract.GDC;
using HMI.Core.Services.WriteLock.Contract.Profibus;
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
            // The GDC test comes first, so a contract implementing both interfaces gets only the
            // GDC service, and a contract implementing neither yields an empty sequence.
            if (Context.HmiContract is IGDCWriteLockContract)
            {
                yield return new GDC.GdcWriteLockService(Context);
            }
            else if (Context.HmiContract is IProfibusWriteLockContract)
            {
                yield return new Profibus.WriteLockService(Context);
            }
        }

        #endregion
    }
}
