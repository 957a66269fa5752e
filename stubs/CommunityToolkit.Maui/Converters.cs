// Stand-in for CommunityToolkit.Maui's converters (the package is not served). Each can be used
// inline in XAML ({toolkit:Name}), so each is also a markup extension that provides itself.
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters
{
    public abstract class ValueConverterExtension : IValueConverter, IMarkupExtension<IValueConverter>
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException($"{GetType().Name} converts one way only.");

        public IValueConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
    }

    /// <summary>
    /// true gives TrueObject, false gives FalseObject, anything else DefaultConvertReturnValue.
    /// </summary>
    public class BoolToObjectConverter : ValueConverterExtension
    {
        public object TrueObject { get; set; }

        public object FalseObject { get; set; }

        public object DefaultConvertReturnValue { get; set; }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is bool b ? (b ? TrueObject : FalseObject) : DefaultConvertReturnValue;

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (Equals(value, TrueObject))
            {
                return true;
            }

            if (Equals(value, FalseObject))
            {
                return false;
            }

            // A value that matches neither object gives DefaultConvertReturnValue in this stub;
            // the toolkit's converter throws ArgumentException instead.
            return DefaultConvertReturnValue;
        }
    }

    public class InvertedBoolConverter : ValueConverterExtension
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is bool b ? !b : throw new ArgumentException("Value must be a bool.", nameof(value));

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(value, targetType, parameter, culture);
    }

    public class IsStringNotNullOrEmptyConverter : ValueConverterExtension
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => !string.IsNullOrEmpty(value as string);
    }

    public class IsStringNotNullOrWhiteSpaceConverter : ValueConverterExtension
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => !string.IsNullOrWhiteSpace(value as string);
    }
}
