/*
 * A licensed feature that can also report whether it has no limit.
 */
namespace HMI.Core.Services.Licensing.Contract;

public interface IConditionalLicensedFeature : ILicensedFeature
{
    bool IsUnlimited();
}
