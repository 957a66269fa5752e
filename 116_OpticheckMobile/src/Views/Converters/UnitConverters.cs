// Written from their callers (SetupPage names them; found nowhere in the sources): the layout of a
// setup row's value depends on whether the parameter has a unit to show below it.
using System;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.Views.Converters
{
    /// <summary>
    /// Without a unit the value spans DefaultRowSpan rows; with a unit it spans the rows given as
    /// parameter (the unit takes the row below).
    /// </summary>
    internal class UnitToRowSpanConverter : IValueConverter
    {
        public string DefaultRowSpan { get; set; } = "1";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var rowSpan = string.IsNullOrEmpty(value as string) ? DefaultRowSpan : parameter?.ToString() ?? DefaultRowSpan;
            return int.Parse(rowSpan, CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Without a unit the value gets DefaultMargin; with a unit it gets the margin given as
    /// parameter, or none.
    /// </summary>
    internal class UnitToMarginConverter : IValueConverter
    {
        public Thickness DefaultMargin { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(value as string))
            {
                return DefaultMargin;
            }

            return parameter is Thickness margin ? margin : new Thickness(0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Without a unit the value is centred in the row; with a unit it sits at the bottom of its row,
    /// right above the unit.
    /// </summary>
    internal class UnitToVerticalOptionsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrEmpty(value as string) ? LayoutOptions.CenterAndExpand : LayoutOptions.End;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
