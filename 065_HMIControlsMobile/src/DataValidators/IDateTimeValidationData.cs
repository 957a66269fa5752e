// Written from its callers (found nowhere in the sources): the validation data of date texts.
namespace HMI.Controls.Mobile.DataValidators;

/// <summary>
/// Validation data whose text represents a date and time.
/// </summary>
public interface IDateTimeValidationData : IValidationData
{
}
