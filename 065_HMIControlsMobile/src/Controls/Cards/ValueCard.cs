// Written from its callers (found nowhere in the sources): the card of a measured value in the measurement feed.
namespace HMI.Controls.Mobile.Controls.Cards;

/// <summary>
/// A card showing a header above the title, and the value with its unit, with an optional icon beside the value.
/// </summary>
public class ValueCard : BaseCard
{
    /// <summary>
    /// The text properties default to an empty string, so unset labels show nothing; Icon defaults
    /// to null, which keeps the icon hidden.
    /// </summary>
    public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(string), typeof(ValueCard), string.Empty);
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(string), typeof(ValueCard), string.Empty);
    public static readonly BindableProperty UnitProperty = BindableProperty.Create(nameof(Unit), typeof(string), typeof(ValueCard), string.Empty);
    public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(ValueCard));

    /// <summary>
    /// Each child binds to this card's own properties (source: this), so setting Header, Title,
    /// Value, Unit or Icon on the card updates the matching child; Title comes from BaseCard.
    /// </summary>
    public ValueCard()
    {
        Padding = new Thickness(4);
        var header = new Label { FontSize = 12, LineBreakMode = LineBreakMode.TailTruncation };
        header.SetBinding(Label.TextProperty, new Binding(nameof(Header), source: this));
        var title = new Label { FontAttributes = FontAttributes.Bold, LineBreakMode = LineBreakMode.TailTruncation };
        title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
        // The value is drawn at size 18, larger than the unit beside it, and the unit is placed at
        // the end (bottom) of that row.
        var value = new Label { FontSize = 18 };
        value.SetBinding(Label.TextProperty, new Binding(nameof(Value), source: this));
        var unit = new Label { VerticalOptions = LayoutOptions.End };
        unit.SetBinding(Label.TextProperty, new Binding(nameof(Unit), source: this));
        var icon = new Image { HeightRequest = 16, WidthRequest = 16, VerticalOptions = LayoutOptions.Center };
        icon.SetBinding(Image.SourceProperty, new Binding(nameof(Icon), source: this));
        // Visibility follows Icon through IsNotNullConverter: a null Icon hides the image so the
        // row holds only value and unit, and any set source shows it.
        icon.SetBinding(IsVisibleProperty, new Binding(nameof(Icon), source: this, converter: new IsNotNullConverter()));

        // From top to bottom: header, title, then one row with value, unit and icon spaced 4
        // apart, with 1 between the rows.
        Content = new VerticalStackLayout
        {
            Spacing = 1,
            Children =
            {
                header,
                title,
                new HorizontalStackLayout { Spacing = 4, Children = { value, unit, icon } }
            }
        };
    }

    public string Header
    {
        get => (string)GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    public string Value
    {
        get => (string)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public string Unit
    {
        get => (string)GetValue(UnitProperty);
        set => SetValue(UnitProperty, value);
    }

    public ImageSource Icon
    {
        get => (ImageSource)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    /// <summary>
    /// Used only for the icon's visibility and works one way, since ConvertBack throws
    /// NotSupportedException.
    /// </summary>
    private sealed class IsNotNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value is not null;

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
    }
}
