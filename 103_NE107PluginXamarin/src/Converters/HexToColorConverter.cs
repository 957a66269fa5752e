/*
 * Converts a hex color string from a binding into a Xamarin.Forms Color; converting back always
 * yields an empty string, not a hex value.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace NE107.Plugin.Xamarin.Converters
{
	internal class HexToColorConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Color.FromHex((string)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return string.Empty;
		}
	}
}
