/*
 * Low and high limit selectors, 0 and 1.
 */
namespace HMI.Core.Services.Measurements;

public enum Limits
{
    Low,
    High
}
