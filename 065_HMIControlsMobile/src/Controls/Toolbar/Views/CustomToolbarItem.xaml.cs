/*
 * Content view for a toolbar button that exposes bindable properties for its command, command
 * parameter, enabled flag, icon, icon size, label and colors. Icon and text colors default to the
 * application's "toolbarTextColor" resource, which is read once when the type is first used. Each
 * change of IconColor rebuilds ReplaceStringMap, a one-entry map from the default color's hex
 * string to the new icon color's hex string, and raises a change notification for it.
 */
using HMI.Controls.Mobile.Converters;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Toolbar.Views;

public partial class CustomToolbarItem : ContentView
{
    public CustomToolbarItem()
    {
        InitializeComponent();
    }

    /// <summary>
    /// This static initializer reads Application.Current.Resources, so the application and its
    /// "toolbarTextColor" resource must exist before the class is first touched.
    /// </summary>
    public static readonly Color DefaultToolbarItemColor = (Color)Application.Current.Resources["toolbarTextColor"];

    /// <summary>
    /// Defaults to true, so the item counts as executable unless a binding sets it otherwise.
    /// </summary>
    public static BindableProperty CanExecuteCommandProperty =
        BindableProperty.Create(nameof(CanExecuteCommand), typeof(bool), typeof(CustomToolbarItem), true, BindingMode.OneWay);
    public bool CanExecuteCommand
    {
        get => (bool)GetValue(CanExecuteCommandProperty);
        set { SetValue(CanExecuteCommandProperty, value); }
    }

    public static BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CustomToolbarItem), null, BindingMode.OneWay);
    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set { SetValue(CommandProperty, value); }
    }

    public static BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(CustomToolbarItem), null, BindingMode.OneWay);
    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set { SetValue(CommandParameterProperty, value); }
    }

    public static BindableProperty IconProperty =
        BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(CustomToolbarItem), null, BindingMode.OneWay);
    /// <summary>
    /// Lets markup give Icon as a string, which ImageSourceConverter turns into an ImageSource.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(ImageSourceConverter))]
    public ImageSource Icon
    {
        get => (ImageSource)GetValue(IconProperty);
        set { SetValue(IconProperty, value); }
    }

    public static BindableProperty IconSizeProperty = BindableProperty.Create(nameof(IconSize), typeof(ToolbarItemIconSize), typeof(CustomToolbarItem), ToolbarItemIconSize.Standard, BindingMode.OneWay);
    public ToolbarItemIconSize IconSize
    {
        get => (ToolbarItemIconSize)GetValue(IconSizeProperty);
        set { SetValue(IconSizeProperty, value); }
    }

    public static BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(CustomToolbarItem), DefaultToolbarItemColor, BindingMode.OneWay);
    /// <summary>
    /// Override color of the icon in the toolbar item.
    /// </summary>
    public Color IconColor
    {
        get => (Color)GetValue(IconColorProperty);
        set { SetValue(IconColorProperty, value); }
    }

    /// <summary>
    /// Stays null until IconColor changes, because leaving IconColor at its default raises no
    /// change.
    /// </summary>
    private Dictionary<string, string> replaceStringMap;
    public Dictionary<string, string> ReplaceStringMap
    {
        get => replaceStringMap;
        private set
        {
            replaceStringMap = value;
            // The caller name makes this raise "ReplaceStringMap". That re-enters the override
            // below but does not match IconColor, so it does not recurse.
            OnPropertyChanged();
        }
    }

    public static BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(CustomToolbarItem), string.Empty, BindingMode.OneWay);

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set { SetValue(LabelProperty, value); }
    }

    public static BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(CustomToolbarItem), DefaultToolbarItemColor, BindingMode.OneWay);
    /// <summary>
    /// Override color of fonts in the toolbar item.
    /// </summary>
    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set { SetValue(TextColorProperty, value); }
    }

    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == nameof(IconColor))
        {
            // A new dictionary is built each time. Setting IconColor back to the default maps the
            // default hex to itself.
            ReplaceStringMap = new Dictionary<string, string> { { DefaultToolbarItemColor.ToHex(), IconColor.ToHex() } };
        }
    }
}
