/*
 * Colors a background by comparing the bound value with the converter parameter, both converted to
 * int. The result of that comparison is passed to the base BooleanToColorConverter, with the
 * application's primaryColor resource as its parameter. The constructor sets the base DefaultColor
 * to the name Transparent. Any conversion or lookup failure returns Colors.Transparent directly.
 */
using System;
using System.Globalization;
using HMI.Controls.Mobile.Converters;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace OpticheckMobile.Views.Converters
{
    internal class SelectedDecimalsToBackgroundColor : BooleanToColorConverter
    {
        public SelectedDecimalsToBackgroundColor() : base()
        {
            DefaultColor = nameof(Colors.Transparent);
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var decimals = System.Convert.ToInt32(value);
                var button_decimals = System.Convert.ToInt32(parameter);
                // Example: value 2 and parameter "2" compare equal, so true is passed to the base
                // converter.
                return base.Convert(decimals == button_decimals, targetType, Application.Current.Resources["primaryColor"], culture);
            }
            catch
            {

            }

            return Colors.Transparent;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            base.ConvertBack(value, targetType, parameter, culture);
            throw new NotImplementedException();

        }
    }
}
