/*
 * Chooses the text color for the choice whose number equals the bound decimal count. The match
 * flag goes to BooleanToColorConverter with white as the color for a match, and DefaultColor is
 * set to the name textColor.
 */
using HMI.Controls.Xamarin.Converters;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MIRETO.Views.Converters
{
    class SelectedDecimalsToTextColor : BooleanToColorConverter
    {
        public SelectedDecimalsToTextColor() : base()
        {
            DefaultColor = "textColor";
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                int decimalPlace = System.Convert.ToInt32(value);
                int decimalChoice = System.Convert.ToInt32(parameter); ;

                return base.Convert(decimalPlace == decimalChoice, targetType, Color.White, culture);
            }
            catch
            {

            }

            // Reached only when a conversion throws; it returns Transparent, not the textColor
            // default.
            return Color.Transparent;

        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            base.ConvertBack(value, targetType, parameter, culture);
            throw new NotImplementedException();
        }
    }
}
