namespace HMI.Core.Services.Licensing.Contract;

/// <summary>
/// Feature that is either licensed or not, with no count or time limit.
/// </summary>
public interface IOnOffLicensedFeature : ILicensedFeature
{
}
