/*
 * Code-behind for a XAML content view whose markup is compiled at build time.
 */
using HMI.Controls.Xamarin.Controls.Content.Views;
using Xamarin.Forms.Xaml;

namespace ImportExport.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PathSelectionView : BaseContentView
    {
        public PathSelectionView()
        {
            // Builds the child elements declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
