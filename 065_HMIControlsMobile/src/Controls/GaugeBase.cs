// Written from its callers (found nowhere in the sources): what the bar and radial gauges of the measurement
// charts share, a named value between a minimum and a maximum shown with its unit.
using System.Globalization;

namespace HMI.Controls.Mobile.Controls;

/// <summary>
/// Shows the name above a drawing of the value within MinValue..MaxValue and the value with its unit below it;
/// the drawing is redrawn whenever one of the values changes.
/// </summary>
public abstract class GaugeBase : ContentView, IDrawable
{
    public static readonly BindableProperty NameProperty = BindableProperty.Create(nameof(Name), typeof(string), typeof(GaugeBase), string.Empty);
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(GaugeBase), 0d, propertyChanged: OnGaugeChanged);
    public static readonly BindableProperty MinValueProperty = BindableProperty.Create(nameof(MinValue), typeof(double), typeof(GaugeBase), 0d, propertyChanged: OnGaugeChanged);
    public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(double), typeof(GaugeBase), 100d, propertyChanged: OnGaugeChanged);
    public static readonly BindableProperty NumberOfDecimalsProperty = BindableProperty.Create(nameof(NumberOfDecimals), typeof(int), typeof(GaugeBase), 2, propertyChanged: OnGaugeChanged);
    public static readonly BindableProperty UnitProperty = BindableProperty.Create(nameof(Unit), typeof(string), typeof(GaugeBase), string.Empty, propertyChanged: OnGaugeChanged);

    private readonly GraphicsView graphics;
    private readonly Label valueLabel;

    protected GaugeBase()
    {
        var name = new Label { HorizontalOptions = LayoutOptions.Center, FontAttributes = FontAttributes.Bold };
        name.SetBinding(Label.TextProperty, new Binding(nameof(Name), source: this));
        graphics = new GraphicsView { Drawable = this, HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Fill };
        valueLabel = new Label { HorizontalOptions = LayoutOptions.Center, FontSize = 18 };
        UpdateValueText();

        var grid = new Grid { RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) } };
        grid.Add(name, 0, 0);
        grid.Add(graphics, 0, 1);
        grid.Add(valueLabel, 0, 2);
        Content = grid;
    }

    public string Name
    {
        get => (string)GetValue(NameProperty);
        set => SetValue(NameProperty, value);
    }

    public double Value
    {
        get => (double)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public double MinValue
    {
        get => (double)GetValue(MinValueProperty);
        set => SetValue(MinValueProperty, value);
    }

    public double MaxValue
    {
        get => (double)GetValue(MaxValueProperty);
        set => SetValue(MaxValueProperty, value);
    }

    public int NumberOfDecimals
    {
        get => (int)GetValue(NumberOfDecimalsProperty);
        set => SetValue(NumberOfDecimalsProperty, value);
    }

    public string Unit
    {
        get => (string)GetValue(UnitProperty);
        set => SetValue(UnitProperty, value);
    }

    /// <summary>
    /// Where the value lies between MinValue and MaxValue, from 0 to 1; values outside the range are clamped.
    /// </summary>
    protected double Fraction
    {
        get
        {
            var span = MaxValue - MinValue;
            if (span <= 0 || double.IsNaN(Value))
            {
                return 0;
            }

            return Math.Clamp((Value - MinValue) / span, 0, 1);
        }
    }

    protected static Color ResourceColor(string key, Color fallback)
    {
        return Application.Current?.Resources.TryGetValue(key, out var value) == true && value is Color color ? color : fallback;
    }

    public abstract void Draw(ICanvas canvas, RectF dirtyRect);

    private void UpdateValueText()
    {
        var decimals = Math.Max(0, NumberOfDecimals);
        valueLabel.Text = $"{Value.ToString("F" + decimals, CultureInfo.CurrentCulture)} {Unit}".TrimEnd();
    }

    private static void OnGaugeChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var gauge = (GaugeBase)bindable;
        gauge.UpdateValueText();
        gauge.graphics.Invalidate();
    }
}
