/*
 * Shows a toolbar configuration and replays a progress bar animation whenever that configuration
 * asks for one. When ToolbarConfig changes, the view detaches from the previous config's animation
 * event and attaches to the new one, so only the current config drives the bar.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using HMI.Runtime.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Toolbar.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CustomToolbar : ContentView
{
    /// <summary>
    /// The default config is one instance built when the property is registered, resolving
    /// IPlatformService at that moment.
    /// </summary>
    public static readonly BindableProperty ToolbarConfigProperty =
        BindableProperty.Create(nameof(ToolbarConfig), typeof(IToolbarConfig), typeof(CustomToolbar), new ToolbarConfig(DependencyService.Resolve<IPlatformService>()));
    public static readonly BindableProperty ItemsColorProperty =
        BindableProperty.Create(nameof(ItemsColor), typeof(Color), typeof(CustomToolbar), CustomToolbarItem.DefaultToolbarItemColor);

    /// <summary>
    /// Remembered so its handler can be detached before a new config is attached.
    /// </summary>
    private Toolbar.ToolbarConfig animatedConfig;

    public CustomToolbar()
    {
        InitializeComponent();
    }

    #region Bindable Property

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

    /// <summary>
    /// Follows the progress bar animation requests of the shown configuration.
    /// </summary>
    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == ToolbarConfigProperty.PropertyName)
        {
            if (animatedConfig != null)
            {
                animatedConfig.ProgressBarAnimationRequested -= OnProgressBarAnimationRequested;
            }

            // Other IToolbarConfig implementations give null here and never trigger animations.
            animatedConfig = ToolbarConfig as Toolbar.ToolbarConfig;
            if (animatedConfig != null)
            {
                animatedConfig.ProgressBarAnimationRequested += OnProgressBarAnimationRequested;
            }
        }
    }

    private async void OnProgressBarAnimationRequested(object sender, EventArgs e)
    {
        var config = (Toolbar.ToolbarConfig)sender;
        // Resetting first makes every request animate from empty, for example 0 to 0.6, instead of
        // from the previous value.
        progressBar.Progress = 0;
        await progressBar.ProgressTo(config.ProgressValue, config.ProgressAnimationLength, Easing.Linear);
    }
}
