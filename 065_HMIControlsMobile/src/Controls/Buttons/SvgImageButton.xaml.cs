/*
 * Wraps an image in a tappable view whose enabled state follows a bound command. Setting Command
 * detaches the handler from the old command, attaches it to the new one, and immediately evaluates
 * CanExecute with the current CommandParameter to set the border's IsEnabled. Source, TapZone and
 * Aspect are plain bindable values for the view's own layout to consume.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Buttons;

public partial class SvgImageButton : ContentView
{
    public static readonly BindableProperty CommandParameterProperty =
        BindableProperty.Create(nameof(CommandParameter),
            typeof(object),
            typeof(SvgImageButton));

    /// <summary>
    /// The changing callback runs before the changed callback, so the old subscription is removed
    /// before the new one is added and only the current command can toggle the border.
    /// </summary>
    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command),
            typeof(ICommand),
            typeof(SvgImageButton),
            propertyChanging: CommandChanging,
            propertyChanged: CommandChanged);

    public static BindableProperty SourceProperty =
        BindableProperty.Create(nameof(Source),
            typeof(ImageSource),
            typeof(SvgImageButton));

    /// <summary>
    /// An unset TapZone reads as 0.
    /// </summary>
    public static BindableProperty TapZoneProperty =
        BindableProperty.Create(nameof(TapZone),
            typeof(int),
            typeof(SvgImageButton),
            defaultValue: 0);

    public static readonly BindableProperty AspectProperty =
        BindableProperty.Create(nameof(Aspect),
            typeof(Aspect),
            typeof(SvgImageButton));

    public SvgImageButton()
    {
        InitializeComponent();
    }

    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    /// <summary>
    /// Null or non-ICommand old values are skipped, so the first assignment needs no cleanup.
    /// </summary>
    static void CommandChanging(BindableObject bindable, object oldValue, object newValue)
    {
        var svgImageButton = (SvgImageButton)bindable;
        var oldCommand = oldValue as ICommand;

        if (oldCommand != null)
        {
            oldCommand.CanExecuteChanged -= svgImageButton.CommandCanExecuteChanged;
        }
    }

    static void CommandChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var svgImageButton = (SvgImageButton)bindable;
        var newCommand = newValue as ICommand;

        if (newCommand != null)
        {
            newCommand.CanExecuteChanged += svgImageButton.CommandCanExecuteChanged;
            // Raising the handler by hand syncs IsEnabled right away instead of waiting for the
            // command's first CanExecuteChanged event.
            svgImageButton.CommandCanExecuteChanged(newCommand, EventArgs.Empty);
        }
    }

    void CommandCanExecuteChanged(object sender, EventArgs args)
    {
        var command = sender as ICommand;

        // CanExecute receives whatever CommandParameter holds when the event fires; a sender that
        // is not an ICommand leaves IsEnabled as it was.
        if (command != null)
            border.IsEnabled = command.CanExecute(CommandParameter);
    }
    /// <summary>
    /// The converter lets XAML set Source from a string.
    /// </summary>
    [TypeConverter(typeof(ImageSourceConverter))]
    public ImageSource Source
    {
        get => (ImageSource)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public int TapZone
    {
        get => (int)GetValue(TapZoneProperty);
        set => SetValue(TapZoneProperty, value);
    }
    public Aspect Aspect
    {
        get => (Aspect)GetValue(AspectProperty);
        set => SetValue(AspectProperty, value);
    }
}
