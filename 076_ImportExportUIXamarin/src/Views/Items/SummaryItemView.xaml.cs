/*
 * Code-behind for a content view whose XAML is compiled at build time. Its constructor only loads
 * that layout.
 */
using BasicWizardService.Contract.Hmi;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using XC = Xamarin.Forms.Internals;

namespace ImportExport.UI.Xamarin.Views.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SummaryItemView : ContentView
    {
        public SummaryItemView()
        {
            InitializeComponent();
        }
    }
}
