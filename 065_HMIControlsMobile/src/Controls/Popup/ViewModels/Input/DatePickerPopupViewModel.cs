/*
 * Holds one date for a date-picker popup and also shows it as culture-specific short date text.
 * The constructor and later assignments all go through the Value setter, which calls SetProperty
 * with ValueString's name.
 */
using System;
using Microsoft.Maui;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    public class DatePickerPopupViewModel : ValuePopupViewModel<DateTime>
    {
        public virtual Keyboard InputStyle { get; } = Keyboard.Default;
        public DatePickerPopupViewModel(DateTime initalValue)
        {
            this.Value = initalValue;
        }
        private DateTime inputVal;
        
         public virtual string ValueString
        {
            get { return inputVal.ToShortDateString() ; }
        }

        public virtual DateTime Value
        {
            get {
                return inputVal;
            }
            set {
                    SetProperty(ref inputVal, value, nameof(ValueString));
                 }
        }
    }
}
