namespace HMI.Controls.Mobile.DataValidators;

/// <summary>
/// Validation data, which stores a numeric value.
/// </summary>
/// <typeparam name="T">Specific number type.</typeparam>
public interface IValidationData<T> : IValidationData where T : struct
{
    /// <summary>
    /// T is a value type, so the bounds use the nullable form T?.
    /// </summary>
    T? MinValue { get; }

    T? MaxValue { get; }
}
