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
