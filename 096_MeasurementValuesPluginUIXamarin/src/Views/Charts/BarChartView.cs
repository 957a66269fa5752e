/*
 * Xamarin.Forms content view whose layout comes from a XAML file, compiled at build time.
 */
using HMI.Controls.Xamarin.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MeasurementValuesPlugin.UI.Xamarin.Views.Charts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarChartView : ContentView
    {
        public BarChartView()
        {
            // Builds the XAML-declared child elements, which do not exist before this call.
            InitializeComponent();
        }
    }
}
