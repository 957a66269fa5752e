using TextResources;
using HMI.Core.ContractGeneration;
using HMI.Core.ManufacturerInfo;
using HMI.Core.ServicesAbout.Contract;
using System;
using HMI.Organization.XMLSerialization;

namespace HMI.Core.Services.About.Contract;

public interface IDtmAboutServiceContract : ICommonAboutServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    ITextResource Description { get; }

    ITextResource Version { get; }

    ITextResource Vendor { get; }

    ManufacturerInfo.ManufacturerInfo ManufacturerInfo { get; }
}
