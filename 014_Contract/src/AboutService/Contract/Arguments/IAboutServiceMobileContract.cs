/*
 * Adds a plain-string company URL to the common contract's name and logo.
 */
namespace AboutService.Contract.Arguments;

public interface IAboutServiceMobileContract : IAboutServiceCommonContract
{
    string CompanyUrl { get; }
}
