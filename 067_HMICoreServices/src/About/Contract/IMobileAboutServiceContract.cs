/*
 * Extends the common about contract with a company URL, given as a plain string rather than a text
 * resource.
 */
using HMI.Core.ContractGeneration;
using HMI.Core.ServicesAbout.Contract;
using TextResources;
using HMI.Core.Utils;

namespace HMI.Core.Services.About.Contract;

public interface IMobileAboutServiceContract : ICommonAboutServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    string CompanyUrl { get; }
}
