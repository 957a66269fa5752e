/*
 * Declares the bindable properties of a card that holds an on/off state, each CLR property
 * wrapping GetValue and SetValue on its static BindableProperty. InternalCommand flips IsToggled
 * and then forwards to the caller's Command with CommandParameter, so the new state reaches both
 * the two-way binding and that command. The constructor only calls InitializeComponent, which
 * loads the markup half of this partial class.
 */
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Cards;

public partial class ToggleCard
{
    // Properties
    public static readonly BindableProperty SubtitleProperty = BindableProperty.Create(nameof(Subtitle), typeof(string), typeof(ToggleCard), defaultValue: string.Empty);
    public static readonly BindableProperty ShowSubtitleProperty = BindableProperty.Create(nameof(ShowSubtitle), typeof(bool), typeof(ToggleCard), defaultValue: false);
    /// <summary>
    /// Declared with new, this hides an inherited member of the same name, so bindings to Command
    /// on a ToggleCard target this property rather than the inherited one; CommandParameterProperty
    /// below does the same.
    /// </summary>
    public static readonly new BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ToggleCard), default(ICommand));
    public static readonly new BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ToggleCard), default(object));
    /// <summary>
    /// TwoWay by default, so the flip made in InternalCommand flows back to a bound source property
    /// without the binding having to request it.
    /// </summary>
    public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(nameof(IsToggled), typeof(bool), typeof(ToggleCard), defaultValue: false, defaultBindingMode: BindingMode.TwoWay);
    public static readonly BindableProperty MarkerColorProperty = BindableProperty.Create(nameof(MarkerColor), typeof(Color), typeof(ToggleCard), default(Color));
    public static readonly BindableProperty MarkerToggledColorProperty = BindableProperty.Create(nameof(MarkerToggledColor), typeof(Color), typeof(ToggleCard), default(Color));
    public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(ToggleCard), default(ImageSource));
    public static readonly BindableProperty ShowIconProperty = BindableProperty.Create(nameof(ShowIcon), typeof(bool), typeof(ToggleCard), defaultValue: false);

    // Properties
    public string Subtitle
    {
        get => (string)GetValue(SubtitleProperty);
        set => SetValue(SubtitleProperty, value);
    }

    public bool ShowSubtitle
    {
        get => (bool)GetValue(ShowSubtitleProperty);
        set => SetValue(ShowSubtitleProperty, value);
    }

    public new ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public new object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }

    public bool IsToggled
    {
        get => (bool)GetValue(IsToggledProperty);
        set => SetValue(IsToggledProperty, value);
    }

    public Color MarkerColor
    {
        get => (Color)GetValue(MarkerColorProperty);
        set => SetValue(MarkerColorProperty, value);
    }

    public Color MarkerToggledColor
    {
        get => (Color)GetValue(MarkerToggledColorProperty);
        set => SetValue(MarkerToggledColorProperty, value);
    }

    public ImageSource Icon
    {
        get => (ImageSource)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    public bool ShowIcon
    {
        get => (bool)GetValue(ShowIconProperty);
        set => SetValue(ShowIconProperty, value);
    }

    private ICommand internalCommand;
    /// <summary>
    /// Created on first read and then cached, so every binding to InternalCommand shares one
    /// Command instance.
    /// </summary>
    public ICommand InternalCommand => internalCommand ??= new Command(() =>
    {
        // The state flips before the outer command runs, so a handler reading IsToggled sees the
        // new value, for example true when it started false.
        IsToggled = !IsToggled;
        // With no Command set, a tap still flips the state and nothing else happens.
        Command?.Execute(CommandParameter);
    });

    // Constructors
    public ToggleCard()
    {
        InitializeComponent();
    }
}
