/*
 * Declares the about-information contract that adds description, version and vendor texts and
 * manufacturer data to the common about contract.
 */
using TextResources;
using HMI.Core.ContractGeneration;
using HMI.Core.ServicesAbout.Contract;
using System;

namespace HMI.Core.Services.About.Contract;

public interface IDtmAboutServiceContract : ICommonAboutServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    ITextResource Description { get; }

    ITextResource Version { get; }

    ITextResource Vendor { get; }

    Common.ManufacturerInfo.ManufacturerInfo ManufacturerInfo { get; }
}
