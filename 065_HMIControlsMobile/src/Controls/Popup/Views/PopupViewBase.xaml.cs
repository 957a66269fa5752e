/*
 * Supplies a popup view base with bindable properties for a title, a close command, and the text,
 * colour and enabled state of positive, negative and discard actions, so markup and bindings can
 * set up each popup. Every property binds one-way by default, from the source to this view. The
 * constructor fills the four colour properties from application-wide resources and only then loads
 * the markup, so colours set later take precedence over those theme values.
 */
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Popup.Views;

public partial class PopupViewBase : ContentView
{
    /// <summary>
    /// The default is null, so CloseCommand reads as null until a command is bound or assigned.
    /// </summary>
    public static readonly BindableProperty CloseCommandProperty =
        BindableProperty.Create(nameof(CloseCommand), typeof(ICommand), typeof(PopupViewBase), default, BindingMode.OneWay);

    public ICommand CloseCommand
    {
        get => GetValue(CloseCommandProperty) as ICommand;
        set => SetValue(CloseCommandProperty, value);
    }

    /// <summary>
    /// An empty-string default here, and for the three action text properties, means an unset text
    /// reads as empty rather than null.
    /// </summary>
    public static BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(PopupViewBase), string.Empty, BindingMode.OneWay);

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    /// <summary>
    /// Defaults to true, so the title shows unless a caller turns it off.
    /// </summary>
    public static BindableProperty IsTitleVisibleProperty =
        BindableProperty.Create(nameof(IsTitleVisible), typeof(bool), typeof(PopupViewBase), true, BindingMode.OneWay);

    public bool IsTitleVisible
    {
        get => (bool)GetValue(IsTitleVisibleProperty);
        set => SetValue(IsTitleVisibleProperty, value);
    }

    /// <summary>
    /// The null default is replaced by the constructor with the theme's text colour.
    /// </summary>
    public static BindableProperty TitleColorProperty =
        BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(PopupViewBase), null, BindingMode.OneWay);

    public Color TitleColor
    {
        get => (Color)GetValue(TitleColorProperty);
        set => SetValue(TitleColorProperty, value);
    }

    /// <summary>
    /// Defaults to true, so the positive action starts enabled.
    /// </summary>
    public static BindableProperty PositiveCommandEnabledProperty =
        BindableProperty.Create(nameof(PositiveCommandEnabled), typeof(bool), typeof(PopupViewBase), true, BindingMode.OneWay);

    public bool PositiveCommandEnabled
    {
        get => (bool)GetValue(PositiveCommandEnabledProperty);
        set => SetValue(PositiveCommandEnabledProperty, value);
    }

    public static BindableProperty PositiveCommandTextProperty =
     BindableProperty.Create(nameof(PositiveCommandText), typeof(string), typeof(PopupViewBase), string.Empty, BindingMode.OneWay);

    public string PositiveCommandText
    {
        get => (string)GetValue(PositiveCommandTextProperty);
        set => SetValue(PositiveCommandTextProperty, value);
    }

    public static BindableProperty PositiveCommandTextColorProperty =
        BindableProperty.Create(nameof(PositiveCommandTextColor), typeof(Color), typeof(PopupViewBase), null, BindingMode.OneWay);

    public Color PositiveCommandTextColor
    {
        get => (Color)GetValue(PositiveCommandTextColorProperty);
        set => SetValue(PositiveCommandTextColorProperty, value);
    }

    public static BindableProperty NegativeCommandTextProperty =
        BindableProperty.Create(nameof(NegativeCommandText), typeof(string), typeof(PopupViewBase), string.Empty, BindingMode.OneWay);

    public string NegativeCommandText
    {
        get => (string)GetValue(NegativeCommandTextProperty);
        set => SetValue(NegativeCommandTextProperty, value);
    }

    public static BindableProperty NegativeCommandTextColorProperty =
        BindableProperty.Create(nameof(NegativeCommandTextColor), typeof(Color), typeof(PopupViewBase), null, BindingMode.OneWay);

    public Color NegativeCommandTextColor
    {
        get => (Color)GetValue(NegativeCommandTextColorProperty);
        set => SetValue(NegativeCommandTextColorProperty, value);
    }

    public static BindableProperty DiscardCommandTextProperty =
        BindableProperty.Create(nameof(DiscardCommandText), typeof(string), typeof(PopupViewBase), string.Empty, BindingMode.OneWay);

    public string DiscardCommandText
    {
        get => (string)GetValue(DiscardCommandTextProperty);
        set => SetValue(DiscardCommandTextProperty, value);
    }

    public static BindableProperty DiscardCommandTextColorProperty =
        BindableProperty.Create(nameof(DiscardCommandTextColor), typeof(Color), typeof(PopupViewBase), null, BindingMode.OneWay);

    public Color DiscardCommandTextColor
    {
        get => (Color)GetValue(DiscardCommandTextColorProperty);
        set => SetValue(DiscardCommandTextColorProperty, value);
    }

    /// <summary>
    /// Reads from Application.Current.Resources, so the application and its resources must exist
    /// before this view is built. A resource that is not a Color becomes null through the as-cast.
    /// </summary>
    public PopupViewBase()
    {
        // The three action colours share one resource key, so they start out identical until one
        // is overridden.
        PositiveCommandTextColor = Application.Current.Resources["actionTextColor"] as Color;
        NegativeCommandTextColor = Application.Current.Resources["actionTextColor"] as Color;
        DiscardCommandTextColor = Application.Current.Resources["actionTextColor"] as Color;
        TitleColor = Application.Current.Resources["textColor"] as Color;
        // Runs after the colour defaults, so colours assigned in the markup replace them instead
        // of being overwritten by them.
        InitializeComponent();
    }
}
