/*
 * Code-behind for a content view; its constructor only builds the layout declared in the paired
 * XAML.
 */
namespace MeasurementValuesPlugin.UI.Mobile.Views;

public partial class PlayerControlView : ContentView
{
    public PlayerControlView()
    {
        InitializeComponent();
    }
}
