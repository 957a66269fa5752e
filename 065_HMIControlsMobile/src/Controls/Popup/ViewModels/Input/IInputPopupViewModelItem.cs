namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;

/// <summary>
/// Represents single input field with label and corresponding value input control.
/// </summary>
public interface IInputPopupViewModelItem
{
    string Placeholder { get; set; }

    /// <summary>
    /// Stored as object, so implementations cast it to their concrete value type.
    /// </summary>
    object BoxedValue { get; set; }

    bool IsValid { get; set; }

    string MinValueLabel { get; set; }

    string MaxValueLabel { get; set; }

    void Validate();

    void ClearValidation();
}
