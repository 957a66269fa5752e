/*
 * Maps a TestStatus to a color: gray for not running, orange for running, green for passed, red
 * for failed and black otherwise.
 */
using System;
using System.Globalization;
using BlackBoxTestsPlugin.Business.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace OpticheckMobile.Views.Converters
{
    internal class TestStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws if the bound value is null or not a boxed TestStatus.
            switch ((TestStatus)value)
            {

                case TestStatus.NotRunning:
                    return Colors.Gray;
                case TestStatus.Running:
                    return Colors.Orange;
                case TestStatus.Passed:
                    return Colors.Green;
                case TestStatus.Failed:
                    return Colors.Red;
                default:
                    return Colors.Black;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Ignores the input and always returns NotRunning.
            return TestStatus.NotRunning;
        }
    }
}
