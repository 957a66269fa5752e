/*
 * Creates at most one about service, choosing the implementation from the runtime type of the HMI
 * contract. It yields nothing when the contract matches neither type.
 */
using System.Collections.Generic;
using HMI.Core.Services;
using AboutService.Contract.Arguments;

namespace AboutService
{
    public class EntryPoint : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            // Checked first, so a contract implementing both interfaces gets only the non-mobile
            // AboutService.
            if (Context.HmiContract is IAboutServiceDtmContract)
            {
                yield return new AboutService(Context);
            }
            else if (Context.HmiContract is IAboutServiceMobileContract)
            {
                yield return new AboutServiceMobile(Context);
            }
        }
    }
}
