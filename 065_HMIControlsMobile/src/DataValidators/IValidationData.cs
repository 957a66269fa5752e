namespace HMI.Controls.Mobile.DataValidators;

/// <summary>
/// Provides textual representation of underlying value.
/// </summary>
public interface IValidationData
{
    /// <summary>
    /// Common base for the string, IP and numeric validation data, which all expose this text.
    /// </summary>
    string TextValue { get; }
}
