/*
 * Code-behind for a content view whose constructor loads its XAML layout.
 */
namespace MeasurementValuesPlugin.UI.Mobile.Views;

public partial class QualityStatusView : ContentView
{
    public QualityStatusView()
    {
        InitializeComponent();
    }
}
