/*
 * Base arguments contract, extended by IAboutServiceDtmContract and IAboutServiceMobileContract,
 * supplying application name and logo.
 */
using System.IO;
using HMI.Core;
using TextResources;

namespace AboutService.Contract.Arguments;

public interface IAboutServiceCommonContract : IHmiContract
{
    ITextResource ApplicationName { get; }

    Stream CompanyLogo { get; }
}
