/*
 * Supplies the host container with one service, a FactoryDefaultsService built from the
 * container's Context, which is asserted non-null in debug builds.
 */
using HMI.Core.Services;
using System.Collections.Generic;
using System.Diagnostics;

namespace FactoryDefaults.Service
{
    public class EntryPoint : ServiceContainer
    {
        #region Methodes

        protected override IEnumerable<IService> CreateServices ()
        {
            Debug.Assert (Context != null);

            yield return new FactoryDefaultsService (Context);
        }

        #endregion
    }
}
