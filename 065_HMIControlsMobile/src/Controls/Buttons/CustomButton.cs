/*
 * A Button subclass that adds bindable properties for disabled text color, per-state opacity,
 * all-caps and text alignment, and reacts to property changes in OnPropertyChanged. Whenever
 * TextColor is explicitly set, its value is copied into DisabledTextColor. When both opacity
 * values are non-null, a change of IsEnabled or of either opacity value recomputes Opacity through
 * UpdateBackgroundColor.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Runtime.CompilerServices;

namespace HMI.Controls.Mobile.Controls.Buttons;
public class CustomButton : Button
{
    public static readonly BindableProperty DisabledTextColorProperty =
        BindableProperty.Create(nameof(DisabledTextColor), typeof(Color), typeof(CustomButton), Color.FromHex("#42ACFF"),BindingMode.TwoWay);

    /// <summary>
    /// Null by default, so the button's own Opacity stays untouched until both this and
    /// EnabledOpacity are given.
    /// </summary>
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


        // Handle updates to DisabledTextColor
        if (propertyName == nameof(TextColor) && this.IsSet(TextColorProperty))
        {
            DisabledTextColor = TextColor; // Update the underlying property
        }

        // Handle updates to Opacity based on IsEnabled state
        if (EnabledOpacity != null && DisabledOpacity != null)
        {
            // Other property names, including Opacity itself, fall through, so writing Opacity
            // below does not re-enter this branch.
            if (propertyName == nameof(IsEnabled) || propertyName == nameof(EnabledOpacity) || propertyName == nameof(DisabledOpacity))
            {
                UpdateBackgroundColor();
            }
        }
    }

    private void UpdateBackgroundColor()
    {
        // For example, with EnabledOpacity 1.0 and DisabledOpacity 0.4, disabling the button sets
        // Opacity to 0.4 and re-enabling it restores 1.0.
        Opacity = IsEnabled ? (double)EnabledOpacity : (double)DisabledOpacity;

    }
}
