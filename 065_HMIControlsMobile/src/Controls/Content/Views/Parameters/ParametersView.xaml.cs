/*
 * Exposes an item source, an edit command and a footer height as bindable properties on a content
 * view whose XAML is loaded by InitializeComponent. When the base view reports an orientation
 * change, the view asks its item source to invalidate its items if that source supports it.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls.Xaml;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Utils;

namespace HMI.Controls.Mobile.Controls.Content.Views.Parameters;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ParametersView : BaseContentView
{
    #region Static members

    /// <summary>
    /// The default is an empty sequence, so ItemsSource reads non-null until something sets it to
    /// null.
    /// </summary>
    public static BindableProperty ItemsSourceProperty =
        BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable<IParameterViewModel>), typeof(ParametersView), Enumerable.Empty<IParameterViewModel>());

    public static BindableProperty EditParameterCommandProperty =
        BindableProperty.Create(nameof(EditParameterCommand), typeof(ICommand), typeof(ParametersView));

    /// <summary>
    /// The default is a double literal (54.0), because the getter unboxes with a direct double
    /// cast.
    /// </summary>
    public static BindableProperty FooterHeightProperty =
        BindableProperty.Create(nameof(FooterHeight), typeof(double), typeof(ParametersView), 54.0);

    #endregion

    #region Constructors

    public ParametersView()
    {
        InitializeComponent();
    }

    #endregion

    #region Properties

    public IEnumerable<IParameterViewModel> ItemsSource
    {
        get => GetValue(ItemsSourceProperty) as IEnumerable<IParameterViewModel>;
        set => SetValue(ItemsSourceProperty, value);
    }

    public ICommand EditParameterCommand
    {
        get => GetValue(EditParameterCommandProperty) as ICommand;
        set => SetValue(EditParameterCommandProperty, value);
    }

    public double FooterHeight
    {
        get => (double)GetValue(FooterHeightProperty);
        set => SetValue(FooterHeightProperty, value);
    }

    #endregion

    #region Event handlers

    /// <summary>
    /// Only sources that implement ICustomObservableCollection are invalidated. Any other
    /// enumerable, or null, is left untouched.
    /// </summary>
    protected override void OnOrientationChanged(double width, double height)
    {
        if (ItemsSource is ICustomObservableCollection list)
        {
            list.InvalidateItems();
        }
    }

    #endregion
}
