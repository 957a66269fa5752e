/*
 * Holds a date for a picker popup and exposes it as culture-formatted short-date text for display.
 */
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
public class DatePickerPopupViewModel : ValuePopupViewModel<System.DateTime>
{
    private System.DateTime inputVal;

   public virtual Microsoft.Maui.Keyboard  InputStyle { get; } = Microsoft.Maui.Keyboard.Default;

     public DatePickerPopupViewModel(System.DateTime initalValue)
     {
        Value = initalValue;
    }

    public virtual string ValueString
    {
        // ToShortDateString follows the current culture's short date pattern.
        get { return inputVal.ToShortDateString();}
        
    }

    public virtual System.DateTime Value
    {
        get => inputVal;
        // Naming ValueString makes bindings to the formatted text refresh whenever the date
        // changes.
        set => SetProperty(ref inputVal, value, nameof(ValueString));
    } 
}
