/*
 * Creates the About service variants that match the host contract's type. Because the method is an
 * iterator, services are only constructed when the sequence is enumerated, and each enumeration
 * constructs new instances.
 */
namespace HMI.Core.Services.About.Service
{
    using System.Collections.Generic;
    using HMI.Core.Services.About.Contract;
    using HMI.Core.Services.Events.General;

    /// <summary>
    /// Defines the <see cref="EntryPointAbout" />.
    /// </summary>
    public class EntryPointAbout : ServiceContainer
    {
        /// <inheritdoc />
        protected override IEnumerable<IService> CreateServices()
        {
            // The two checks are independent. A contract implementing both interfaces yields both
            // services, and one implementing neither yields an empty sequence.
            if (this.Context.HmiContract is IDtmAboutServiceContract)
            {
                yield return new AboutService(this.Context);
            }

            if (this.Context.HmiContract is IMobileAboutServiceContract)
            {
                yield return new AboutServiceMobile(this.Context);
            }
        }
    }
}
