/*
 * Multi-value converter that chooses where an action button is placed. It returns
 * DefaultActionButtonPosition unless the first bound value is true. In that case the rectangle
 * comes from the converter parameter, given either as a Rect or as a string of comma-separated
 * numbers. When the second bound value is ScreenOrientation.Landscape, that rectangle's Y is then
 * increased by LandscapeYOffset.
 */
using System;
using System.Globalization;
using HMI.Controls.Mobile.Controls.Content;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace OpticheckMobile.Views.Converters
{
    internal class BoolToActionButtonPosition : IMultiValueConverter
    {
        public Rect DefaultActionButtonPosition { get; set; }

        public double LandscapeYOffset { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var returnValue = DefaultActionButtonPosition;

            // Any first value other than a true bool keeps the default rectangle and skips the
            // landscape offset.
            if (values[0] is bool && (bool)values[0])
            {
                returnValue = GetParameterValue(parameter); ;

                if (values[1] is ScreenOrientation)
                {
                    var orientation = (ScreenOrientation)values[1];
                    if (orientation == ScreenOrientation.Landscape)
                    {
                        // Rect is a struct, so this shifts only the local copy. Example: parameter
                        // "10,100,50,50" with an offset of 20 in landscape gives Y 120.
                        returnValue.Y += LandscapeYOffset;
                    }
                }
            }

            return returnValue;
        }

        private Rect GetParameterValue(object parameter)
        {
            var returnValue = DefaultActionButtonPosition;

            // Une instance concrète de Rect peut directement être retournée
            if (parameter is Rect rect)
                returnValue = rect;

            // Only the first four parts are used. Fewer than four keeps the default. A part that
            // is not an invariant-culture number makes double.Parse throw.
            if (parameter is string rectString)
            {
                var rectStringParts = rectString.Split(',');
                if (rectStringParts.Length >= 4)
                {
                    returnValue = new Rect(double.Parse(rectStringParts[0], CultureInfo.InvariantCulture),
                                           double.Parse(rectStringParts[1], CultureInfo.InvariantCulture),
                                           double.Parse(rectStringParts[2], CultureInfo.InvariantCulture),
                                           double.Parse(rectStringParts[3], CultureInfo.InvariantCulture));
                }
            }

            return returnValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
