/*
 * Turns text into a height: non-empty text gives -1, while null, empty or non-string input gives
 * 0.
 */
using System.Globalization;
using Microsoft.Maui.Controls;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Converters;

public class TextValueToHeightConverter : IValueConverter
{
    public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
    {
        var s = value as string;

        if ( s != null && !string.IsNullOrEmpty( s ) )
        {
            // In MAUI a HeightRequest of -1 means no explicit request, so the view takes its
            // natural height.
            return -1;
        }

        return 0;
    }

    public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture ) => null;
}
