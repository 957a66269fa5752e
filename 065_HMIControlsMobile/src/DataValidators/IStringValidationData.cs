using System.Text;

namespace HMI.Controls.Mobile.DataValidators;

/// <summary>
/// Validation data, which stores a string (textual) value.
/// </summary>
public interface IStringValidationData : IValidationData
{
    Encoding RequiredEncoding { get; }

    int? MinCodeValue { get; }

    int? MaxCodeValue { get; }

    /// <summary>
    /// Set only when both codes are equal: with min and max both 4, MinLength is 4; otherwise it is
    /// null.
    /// </summary>
    int? MinLength => MinCodeValue == MaxCodeValue ? MinCodeValue : null;

    int? MaxLength => MaxCodeValue;
}
