/*
 * Highlights the choice whose number equals the bound decimal count. It passes a match flag to
 * BooleanToColorConverter, with the jaldetoBlau dynamic resource as the color for a match.
 */
using HMI.Controls.Xamarin.Converters;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MIRETO.Views.Converters
{
    class SelectedDecimalsToBackgroundColor : BooleanToColorConverter
    {
        public SelectedDecimalsToBackgroundColor() : base()
        {
            DefaultColor = "Transparent";
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Both value and ConverterParameter are read as ints, so value 2 with parameter
                // "2" gives true; input that cannot be converted throws, and the catch returns
                // Transparent.
                int decimalPlace = System.Convert.ToInt32(value);
                int decimalChoice = System.Convert.ToInt32(parameter); ;

                return base.Convert(decimalPlace == decimalChoice, targetType, new DynamicResource("jaldetoBlau"), culture);
            }
            catch
            {
            }

            return Color.Transparent;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            base.ConvertBack(value, targetType, parameter, culture);
            throw new NotImplementedException();
        }
    }
}
