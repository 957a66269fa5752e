using System.IO;

using HMI.Core.ManufacturerInfo;
using TextResources;
using HMI.Core.Utils;
using HMI.Organization.XMLSerialization;

namespace HMI.Core.Services.About.ServiceModel;

public interface IAboutService : IService
{
    ManufacturerInfo.ManufacturerInfo ManufacturerInfo { get; }
    ITextResource ApplicationName { get; }
    ITextResource Description { get; }
    ITextResource Vendor { get; }
    ITextResource Version { get; }
    string ChangeLogFilePath { get; }
    Stream CompanyLogo { get; }
}
