/*
 * Popup view model for stepping an integer. Value is mirrored into the wrapped item's validatable
 * text. ValidateCommand validates that text, copies it back into Value when it is valid, and
 * enables commit only when it is valid.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;

public class StepInputPopupViewModel : PopupViewModel
{
    IntegerInputPopupViewModelItem item;
    int increment;
    int value;
    ICommand validateCommand;

    public IntegerInputPopupViewModelItem Item
    {
        get => item;
        set => SetProperty(ref item, value);
    }

    public int Increment
    {
        get => increment;
        set => SetProperty(ref increment, value);
    }

    public int Value
    {
        get => value;
        set
        {
            // The text is written only when Value actually changes. Item must be set before Value
            // is assigned.
            if (SetProperty(ref this.value, value))
                Item.ValidatableValue.Value = $"{this.value}";
        }
    }

    public ICommand ValidateCommand => validateCommand ??= new Command(() =>
    {
        Item.Validate();

        // The text is parsed only after the item reports valid. An invalid entry leaves Value
        // unchanged and disables commit.
        if (Item.IsValid)
            Value = int.Parse(Item.ValidatableValue.Value);

        CommitEnabled = Item.IsValid;
    });
}
