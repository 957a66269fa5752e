/*
 * Code-behind for a legend entry with a bindable title, color, command, command parameter and
 * toggle state. InternalCommand wraps Command: when a Command is set, it flips IsToggled and then
 * executes Command with CommandParameter. With no Command set, it does nothing. IsToggled binds
 * two-way by default, so the flip reaches a bound source.
 */
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Legend;

public partial class LegendItem
{
    #region Properties

    public static BindableProperty TitleProperty
        = BindableProperty.Create(nameof(Title),
                                  typeof(string),
                                  typeof(LegendItem),
                                  string.Empty);

    public static BindableProperty ColorProperty
        = BindableProperty.Create(nameof(Color),
                                  typeof(Color),
                                  typeof(LegendItem),
                                  Colors.Red);

    public static BindableProperty CommandProperty
        = BindableProperty.Create(nameof(Command),
                                  typeof(ICommand),
                                  typeof(LegendItem));

    public static BindableProperty CommandParameterProperty
        = BindableProperty.Create(nameof(CommandParameter),
                                  typeof(object),
                                  typeof(LegendItem));

    /// <summary>
    /// Two-way by default, so flips made by InternalCommand are written back to the bound source
    /// even when the binding names no mode.
    /// </summary>
    public static BindableProperty IsToggledProperty
        = BindableProperty.Create(nameof(IsToggled),
                                  typeof(bool),
                                  typeof(LegendItem),
                                  false,
                                  BindingMode.TwoWay);

    #endregion

    #region Attributes

    /// <summary>
    /// Backing field for InternalCommand, created on first read and reused afterward.
    /// </summary>
    private ICommand? _internalCommand;

    /// <summary>
    /// InitializeComponent loads the XAML half of this partial class.
    /// </summary>
    public LegendItem()
    {
        InitializeComponent();
    }

    #endregion

    #region Public            

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public Color Color
    {
        get => (Color)GetValue(ColorProperty);
        set => SetValue(ColorProperty, value);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }

    public bool IsToggled
    {
        get => (bool)GetValue(IsToggledProperty);
        set => SetValue(IsToggledProperty, value);
    }

    /// <summary>
    /// Built lazily through ??=, so every read returns the same instance. It is built without a
    /// canExecute check and never consults Command.CanExecute.
    /// </summary>
    public ICommand InternalCommand
    {
        get => _internalCommand ??= new Command(() =>
                                                {
                                                    if (Command is not null)
                                                    {
                                                        // The toggle comes before the call, so Command sees
                                                        // the new state: false becomes true, then Command
                                                        // executes.
                                                        IsToggled = !IsToggled;

                                                        Command.Execute(CommandParameter);
                                                    }
                                                });
    }

    #endregion
}
