/*
 * Code-behind for a XAML view, compiled at build time, that builds on a base content view with a
 * footer.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditOutputScaleView : HMI.Controls.Xamarin.Controls.Content.Views.BaseContentViewWithFooter
    {
        public EditOutputScaleView()
        {
            // Loads the view's XAML layout; without this call, its named elements stay unset.
            InitializeComponent();
        }
    }
}
