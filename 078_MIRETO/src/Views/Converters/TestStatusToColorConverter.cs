/*
 * Colors a black-box test result for display: Undefined is gray, Warning orange, Ok green and
 * Error red, and any other TestStatus value is black.
 */
using System;
using System.Globalization;
using BlackBoxTestsPlugin.Business.Interfaces;
using Xamarin.Forms;

namespace MIRETO.Views.Converters
{
    class TestStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value makes this unboxing cast throw.
            switch ((TestStatus)value)
            {
                case TestStatus.Undefined:
                    return Color.Gray;
                case TestStatus.Warning:
                    return Color.Orange;

                case TestStatus.Ok:
                    return Color.Green;

                case TestStatus.Error:
                    return Color.Red;

                default:
                    return Color.Black;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Colors are not mapped back; Undefined is returned for any input.
            return TestStatus.Undefined;
        }
    }
}
