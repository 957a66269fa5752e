/*
 * Compiled XAML page that receives its pick view model through the constructor and passes it to
 * the generic base view.
 */
using HMI.Controls.Xamarin.Navigation;
using PickPlugin.UI.Xamarin.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pick.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PickPage : MobileView<PickViewModel>
    {
        public PickPage(PickViewModel vm) : base(vm)
        {
            // Builds the controls declared in the page's XAML; it runs after the base constructor
            // has already received the view model.
            InitializeComponent();
        }
    }
}
