/*
 * Extends the common contract with text-resource description, version and vendor plus a
 * ManufacturerInfo record.
 */
using Common.ManufacturerInfo;
using TextResources;

namespace AboutService.Contract.Arguments;

public interface IAboutServiceDtmContract : IAboutServiceCommonContract
{
    ITextResource Description { get; }

    ITextResource Version { get; }

    ITextResource Vendor { get; }

    ManufacturerInfo ManufacturerInfo { get; }
}
