/*
 * Code-behind for a XAML-compiled content view whose constructor only loads its markup.
 */
using HMI.Controls.Xamarin.Controls.Content.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ImportExport.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionSelectionView : BaseContentView
    {
        public ActionSelectionView()
        {
            // Builds the elements declared in the XAML; named elements are unset before this runs.
            InitializeComponent();
    }
    }
}
