using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Toolbar.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CustomToolbar : ContentView
{
    public CustomToolbar()
    {
        InitializeComponent();
    }

    #region Bindable Property

    /// <summary>
    /// Bindings bypass this setter and call SetValue directly, so keep both accessors as plain
    /// wrappers without extra logic.
    /// </summary>
    public IToolbarConfig ToolbarConfig
    {
        get { return (IToolbarConfig)GetValue(ToolbarConfigProperty); }
        set { SetValue(ToolbarConfigProperty, value); }
    }

    public Color ItemsColor
    {
        get { return (Color)GetValue(ItemsColorProperty); }
        set { SetValue(ItemsColorProperty, value); }
    }
    #endregion
}
