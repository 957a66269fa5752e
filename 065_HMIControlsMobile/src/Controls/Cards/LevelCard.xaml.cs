/*
 * Displays a numeric value as a fill level. When Value, MinValue, MaxValue or HasRanges change,
 * the value is parsed, clamped to the range and turned into a share of the measured content
 * height, which is stored in LevelHeight. The LevelHeight setter then raises change notifications
 * for itself and for LevelRectangle, which is built from it. Unit plays no part in the
 * calculation.
 */
using System.ComponentModel;

namespace HMI.Controls.Mobile.Controls.Cards;

public partial class LevelCard : BaseCard
{
    #region {Variables: Dependency Properties}
    public static readonly BindableProperty HasRangesProperty = BindableProperty.Create(nameof(HasRanges), typeof(bool), typeof(SimpleCard), false);
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(string), typeof(SimpleCard), "");
    public static readonly BindableProperty MinValueProperty = BindableProperty.Create(nameof(MinValue), typeof(double), typeof(SimpleCard), 0.0);
    public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(double), typeof(SimpleCard), 0.0);
    public static readonly BindableProperty UnitProperty = BindableProperty.Create(nameof(Unit), typeof(string), typeof(SimpleCard), "");
    #endregion

    #region {Constructor}
    public LevelCard()
    {
        InitializeComponent();
        LevelHeight = 0;
        // Removing the handler before adding it keeps it attached only once.
        this.PropertyChanged -= LevelCard_PropertyChanged;
        this.PropertyChanged += LevelCard_PropertyChanged;
    }
    #endregion

    #region {Event Handlers}
    void LevelCard_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == ValueProperty.PropertyName || e.PropertyName == MinValueProperty.PropertyName || e.PropertyName == MaxValueProperty.PropertyName || e.PropertyName == HasRangesProperty.PropertyName)
        {
            // Height stays -1 until the content has been laid out, so no level is computed before
            // then.
            if (level_card_content.Height == -1) return;
            if (HasRanges)
            {
                // Text that does not parse counts as MinValue, which gives an empty level.
                if (!double.TryParse(Value, out var val))
                    val = MinValue;
                val = Math.Max(Math.Min(MaxValue, val), MinValue);
                // For example, with Min 0, Max 200 and Value "250", the value clamps to 200 and
                // the percent is 100; "150" gives 75, and a content height of 80 then gives a
                // level of 60.
                var percent = (val - MinValue) * 100 / (MaxValue - MinValue);
                // When MaxValue equals MinValue, the division is 0/0, which yields NaN.
                if (double.IsNaN(percent))
                    percent = 0;
                LevelHeight = (level_card_content.Height * percent / 100);
            }
        }
    }
    #endregion

    #region {Public Properties}
    public bool HasRanges
    {
        get => (bool)GetValue(HasRangesProperty);
        set => SetValue(HasRangesProperty, value);
    }

    public string Value
    {
        get => (string)GetValue(ValueProperty);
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

    public string Unit
    {
        get => (string)GetValue(UnitProperty);
        set => SetValue(UnitProperty, value);
    }

    public Rect LevelRectangle
    {
        // The rectangle is rebuilt from LevelHeight on every read.
        get => new Rect(0, 1, 1, LevelHeight);
        set { return; }
    }

    private double levelHeight;
    public double LevelHeight
    {
        get => levelHeight;
        set
        {
            levelHeight = value;
            OnPropertyChanged();
            // LevelRectangle has no stored value of its own, so bindings to it only refresh
            // through this notification.
            OnPropertyChanged(nameof(LevelRectangle));
        }
    }
    #endregion
}
