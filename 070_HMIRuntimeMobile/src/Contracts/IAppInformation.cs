/*
 * Exposes a single read-only company URL string to app code.
 */
namespace HMI.Runtime.Mobile.Contracts;

public interface IAppInformation
{
    string CompanyUrl { get; }
}
