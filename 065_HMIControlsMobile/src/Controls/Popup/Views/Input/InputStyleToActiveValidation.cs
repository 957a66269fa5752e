// Written from its callers (found nowhere in the sources): the converter the input popups declare.
using System;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input
{
    /// <summary>
    /// Whether an input is validated while it is typed: true for the number keyboards (numeric and
    /// telephone), false for text input, which is checked when it is committed.
    /// </summary>
    public class InputStyleToActiveValidation : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Keyboard keyboard && (keyboard == Keyboard.Numeric || keyboard == Keyboard.Telephone);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
