/*
 * Turns a bool binding value into a Grid column width: true gives the column one star share of the
 * free space, while false or null collapse it to zero width.
 */
using System.Globalization;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Converters;

public class BoolToGridColumnWidthConverter : IValueConverter
{
    public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
    {
        if ( Equals( value, null ) )
        {
            return new GridLength( 0 );
        }

        if ( (bool)value )
        {
            return new GridLength( 1, GridUnitType.Star );
        }
        
        return new GridLength( 0 );
    }

    public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
    {
        throw new NotSupportedException();
    }
}
