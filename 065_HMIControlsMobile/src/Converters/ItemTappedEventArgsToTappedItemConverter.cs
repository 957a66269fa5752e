// Written from its callers (026 and 116 name it in HMI.Controls.Mobile.Converters): hands a list's
// tapped item to a command instead of the event arguments.
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Converters
{
    public class ItemTappedEventArgsToTappedItemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is ItemTappedEventArgs args ? args.Item : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
