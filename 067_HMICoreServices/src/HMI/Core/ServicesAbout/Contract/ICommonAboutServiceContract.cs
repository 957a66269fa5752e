/*
 * Exposes a localizable application name and a company logo stream for about information.
 */
using System.IO;
using HMI.Core.Services;
using TextResources;

namespace HMI.Core.ServicesAbout.Contract
{
    public interface ICommonAboutServiceContract : IServiceHmiContract, ICriticalDependencies
    { 
        ITextResource ApplicationName { get; }

        Stream CompanyLogo { get; }       
    }
}
