/*
 * Service-side about information: localized name, description, vendor and version texts,
 * manufacturer data, a change log path and a logo stream.
 */
using System.IO;

using TextResources;
using HMI.Core.Utils;

namespace HMI.Core.Services.About.ServiceModel;

public interface IAboutService : IService
{
    Common.ManufacturerInfo.ManufacturerInfo ManufacturerInfo { get; }
    ITextResource ApplicationName { get; }
    ITextResource Description { get; }
    ITextResource Vendor { get; }
    ITextResource Version { get; }
    string ChangeLogFilePath { get; }
    Stream CompanyLogo { get; }
}
