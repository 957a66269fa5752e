/*
 * Turns a boolean binding value into a color. When the value is true, it returns the converter
 * parameter, which is either a Color or a DynamicResource key looked up in application resources.
 * Otherwise it returns a fallback built from DefaultColor. Conversion runs in one direction only.
 */
#region usings
using System;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Converters;
#endregion

#region Namespace
namespace HMI.Controls.Mobile.Converters
{
    /// <summary>
    /// Converter that returns color on boolean value
    /// </summary>
    public class BooleanToColorConverter : BindableObject, IValueConverter
    {
        #region Properties
        /// <summary>
        /// The default "debugColor" is first tried as an application resource key and only then
        /// parsed as a color string.
        /// </summary>
        public static readonly BindableProperty DefaultColorProperty = BindableProperty.Create(nameof(DefaultColor), typeof(string), typeof(BooleanToColorConverter), "debugColor");        

        public string DefaultColor
        {
            get => (string)GetValue(DefaultColorProperty);
            set => SetValue(DefaultColorProperty, value);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Resolution order is an application resource whose value is a Color, then the string
        /// parsed as a color, then Fuchsia.
        /// </summary>
        private Color ResolveDefaultColor()
        {
            if (Application.Current.Resources.TryGetValue(DefaultColor, out var rCol))
            {                
                // A resource found under that key that is not a Color falls through to string
                // parsing.
                if (rCol is Color mCol)
                {
                    return mCol;
                }                
            }
            try
            {
                // Accepts invariant color strings such as "#FF0000" or named colors; a string that
                // cannot be parsed throws and is caught below.
                return (Color)new ColorTypeConverter().ConvertFromInvariantString(DefaultColor);
            }
            catch
            {
                return Colors.Fuchsia;
            }
        }
        /// <inheritdoc/>
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Resolved up front so it is the result whenever the value is not true or no parameter
            // is given.
            var resultColor = ResolveDefaultColor();
            if (parameter is DynamicResource)
            {
                // The DynamicResource key is looked up on every conversion, so the current
                // resource value is used.
                Application.Current.Resources.TryGetValue(((DynamicResource)parameter).Key, out object cResource);
                resultColor = value is true ? (Color)cResource : resultColor;
            }
            else
                if (parameter != null && value is bool)
            {
                // For example, value true with parameter Colors.Red gives Red, while false gives
                // the resolved default.
                resultColor = (bool)value ? (Color)parameter : resultColor;
            }
            return resultColor;
        }

        /// <inheritdoc/>
        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only source-to-target binding is supported.
            throw new NotImplementedException();
        }
        #endregion
    }
}
#endregion
