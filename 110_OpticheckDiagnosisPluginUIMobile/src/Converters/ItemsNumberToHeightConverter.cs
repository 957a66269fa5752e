/*
 * Converts a list of strings into a height of 21 units for each item.
 */
using System.Globalization;
using Microsoft.Maui.Controls;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Converters;

public class ItemsNumberToHeightConverter : IValueConverter
{
    // define the height of an item
    private int itemHeight = 21;

    public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
    {
        // Three strings give 3 × 21 = 63. Anything that is not an IEnumerable<string>, null
        // included, gives 0.
        return ( value is IEnumerable<string> ? ( value as IEnumerable<string> )!.Count(  ) : 0 ) * itemHeight;
    }

    public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture ) => null!;
}
