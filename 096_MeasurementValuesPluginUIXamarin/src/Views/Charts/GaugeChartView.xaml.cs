/*
 * Code-behind for a Xamarin.Forms view whose content is declared in its XAML file.
 */
using HMI.Core.Services.Common;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Charts;
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.Views.Charts
{
    public partial class GaugeChartView : ContentView
    {
        public GaugeChartView()
        {
            // Builds the controls declared in the XAML; without this call the view shows nothing.
            this.InitializeComponent();
        }
    }
}
