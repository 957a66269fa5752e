/*
 * Base licensed feature: id, localized texts, detail and visibility flags, and an IsAvailable
 * method.
 */
using TextResources;

namespace HMI.Core.Services.Licensing.Contract;

public interface ILicensedFeature
{
    string Id { get; }
    ITextResource Name { get; }
    ITextResource Title { get; }
    ITextResource Description { get; }
    ITextResource DisplayValue { get; }

    bool ShowDetails { get; }
    bool IsAvailable();

    bool IsVisible { get; }
}
