/*
 * Code-behind for a content view whose layout is declared in XAML and compiled at build time.
 */
using TextResources;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Feeds;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MeasurementValuesPlugin.UI.Xamarin.Views.Feeds
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecsFeedView : ContentView
    {
        public RecsFeedView()
        {
            // Loads the XAML-declared elements into this view; without it the view shows nothing.
            InitializeComponent();
        }
    }
}
