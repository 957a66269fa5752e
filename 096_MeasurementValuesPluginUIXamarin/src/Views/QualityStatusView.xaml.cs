/*
 * Content view whose layout comes from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MeasurementValuesPlugin.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QualityStatusView : ContentView
    {
        public QualityStatusView()
        {
            // Builds the elements declared in XAML; named child fields stay null until this runs.
            InitializeComponent();
        }
    }
}
