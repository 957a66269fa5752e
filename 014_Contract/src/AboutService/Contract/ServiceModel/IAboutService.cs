/*
 * Service interface that repeats every IAboutServiceDtmContract member without inheriting from it,
 * deriving from IService instead; the mobile CompanyUrl has no counterpart here.
 */
using System;
using System.IO;
using Common.ManufacturerInfo;
using HMI.Core.Services;
using TextResources;

namespace AboutService.Contract.ServiceModel;

public interface IAboutService : IService
{
    ///<summary>Information about the Manufacturer</summary>
    ManufacturerInfo ManufacturerInfo { get; }
    
    /// <summary>Application Name</summary>
    ITextResource ApplicationName { get; }

    /// <summary>Description</summary>
    ITextResource Description { get; }

    /// <summary>Vendor</summary>
    ITextResource Vendor { get; }

    /// <summary>Version</summary>
    ITextResource Version { get; }

    /// <summary>
    /// The only member absent from the argument contracts, given as a path string.
    /// </summary>
    string ChangeLogFilePath { get; }

    Stream CompanyLogo { get; }
}
