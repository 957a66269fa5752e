/*
 * Code-behind for a XAML-defined Button that declares bindable properties for disabled text color,
 * per-state opacity, all-caps and text alignment. The constructor loads the XAML through
 * InitializeComponent. OnPropertyChanged keeps Opacity in step with IsEnabled: once both opacity
 * values are non-null, a change to IsEnabled, EnabledOpacity or DisabledOpacity calls
 * UpdateBackgroundColor, which picks one of the two values. No code here writes DisabledTextColor.
 */
using Microsoft.Maui.Graphics;
using System.Runtime.CompilerServices;

namespace HMI.Controls.Mobile.Controls.Buttons;

public partial class CustomButton1 : Button
{


    public CustomButton1()
    {
        InitializeComponent();
    }
    /// <summary>
    /// DisabledTextColor has a null default, so reading it before any assignment yields null.
    /// </summary>
    public static readonly BindableProperty DisabledTextColorProperty =
        BindableProperty.Create(nameof(DisabledTextColor), typeof(Color), typeof(CustomButton), null, BindingMode.TwoWay);

    public static readonly BindableProperty DisabledOpacityProperty =
        BindableProperty.Create(nameof(DisabledOpacity), typeof(double?), typeof(CustomButton), null, BindingMode.TwoWay);

    public static readonly BindableProperty EnabledOpacityProperty =
        BindableProperty.Create(nameof(EnabledOpacity), typeof(double?), typeof(CustomButton), null, BindingMode.TwoWay);

    public static readonly BindableProperty AllCapsProperty =
        BindableProperty.Create(nameof(AllCaps), typeof(bool), typeof(CustomButton), false, BindingMode.TwoWay);

    public static readonly BindableProperty TextAlignmentProperty = BindableProperty.Create(
           nameof(TextAlignment),
           typeof(TextAlignment),
           typeof(CustomButton),
           Microsoft.Maui.TextAlignment.Center,
           BindingMode.TwoWay);
    public Color DisabledTextColor
    {
        get => (Color)GetValue(DisabledTextColorProperty);
        set => SetValue(DisabledTextColorProperty, value);
    }

    public double? DisabledOpacity
    {
        get => (double?)GetValue(DisabledOpacityProperty);
        set => SetValue(DisabledOpacityProperty, value);
    }

    public double? EnabledOpacity
    {
        get => (double?)GetValue(EnabledOpacityProperty);
        set => SetValue(EnabledOpacityProperty, value);
    }

    public bool AllCaps
    {
        get => (bool)GetValue(AllCapsProperty);
        set => SetValue(AllCapsProperty, value);
    }
    public TextAlignment TextAlignment
    {
        get => (TextAlignment)GetValue(TextAlignmentProperty);
        set => SetValue(TextAlignmentProperty, value);
    }
    protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        // Handle updates to Opacity based on IsEnabled state
        if (EnabledOpacity != null && DisabledOpacity != null)
        {
            // Setting Opacity raises a change for Opacity, which is not in this list, so the
            // update does not loop.
            if (propertyName == nameof(IsEnabled) || propertyName == nameof(EnabledOpacity) || propertyName == nameof(DisabledOpacity))

            {
                UpdateBackgroundColor();
            }
        }
    }

    private void UpdateBackgroundColor()
    {
        // With EnabledOpacity 0.9 and DisabledOpacity 0.3, IsEnabled false gives Opacity 0.3.
        Opacity = IsEnabled ? (double)EnabledOpacity : (double)DisabledOpacity;

    }
}
