/*
 * Maps a test status to a display colour for bindings. None and NotTested are grey, Skipped and
 * Warning are orange, Passed and OK are green, Failed is red, and any other status is black.
 */
using System.Globalization;
using Microsoft.Maui.Graphics;
using OpticheckDiagnosis.TestFramework;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Converters;

internal class TestStatusToColorConverter : IValueConverter
{
    public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
    {
        // The value is unboxed directly, so null or a value of another type such as a string
        // throws instead of reaching the black fallback.
        switch ( (TestStatus)value )
        {
            case TestStatus.None:
            case TestStatus.NotTested:
                return Colors.Gray;
            case TestStatus.Skipped:
            case TestStatus.Warning:
                return Colors.Orange;
            case TestStatus.Passed:
            case TestStatus.OK:
                // OK still counts as a pass for colouring.
                return Colors.Green;
            case TestStatus.Failed:
                return Colors.Red;
        }

        // Reached only by status values outside the listed cases.
        return Colors.Black;
    }

    public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
    {
        // Always returns None, whatever the colour passed in.
        return TestStatus.None;
    }
}
