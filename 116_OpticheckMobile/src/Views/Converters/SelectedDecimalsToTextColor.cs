/*
 * Colors text by comparing the bound value with the converter parameter as ints. The result is
 * passed to the base BooleanToColorConverter, with white as its parameter. The base default color
 * is set to the name textColor. Any conversion failure returns Colors.Transparent.
 */
using System;
using System.Globalization;
using HMI.Controls.Mobile.Converters;
using Microsoft.Maui.Graphics;

namespace OpticheckMobile.Views.Converters
{
    internal class SelectedDecimalsToTextColor : BooleanToColorConverter
    {
        public SelectedDecimalsToTextColor() : base()
        {
            DefaultColor = "textColor";
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Convert.ToInt32 turns null into 0 and parses strings in the current culture, so
                // "2" matches a parameter of 2.
                var decimals = System.Convert.ToInt32(value);
                var button_decimals = System.Convert.ToInt32(parameter);
                return base.Convert(decimals == button_decimals, targetType, Colors.White, culture);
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
