namespace HMI.Controls.Mobile.DataValidators;

/// <summary>
/// Represents textual data, which represents IP address in v4 or v6 format.
/// </summary>
public interface IIpValidationData : IValidationData
{
    /// <summary>
    /// Default member that returns TextValue, so implementers need not provide it.
    /// </summary>
    string Ip => TextValue;
}
