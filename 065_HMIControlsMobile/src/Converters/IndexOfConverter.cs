// Written from its callers (found nowhere in the sources): a converter the XAML names.
using System;
using System.Collections;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Converters
{
    /// <summary>
    /// Position label of a row: values are the row item and the list that holds it; the result is
    /// the 1-based position of the item, or an empty text when the item is not in the list. Further
    /// values only make the label re-evaluate.
    /// </summary>
    public class IndexOfConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length < 2 || values[1] is not IEnumerable items)
            {
                return string.Empty;
            }

            int position = 0;
            foreach (var item in items)
            {
                position++;
                if (Equals(item, values[0]))
                {
                    return position.ToString(culture);
                }
            }

            return string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
