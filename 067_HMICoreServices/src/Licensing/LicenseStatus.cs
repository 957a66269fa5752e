/*
 * Two license states: Okay is 0 and LimitReached is 1.
 */
namespace HMI.Core.Services.Licensing;

public enum LicenseStatus
{
    Okay,
    LimitReached
}
