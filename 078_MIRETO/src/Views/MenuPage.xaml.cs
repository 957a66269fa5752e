/*
 * Builds a menu page whose XAML bindings resolve against a view model wrapping the menu node
 * passed in.
 */
using HMI.Controls.Xamarin.Behaviors;
using HMI.Controls.Xamarin.Converters;
using FFImageLoading.Svg.Forms;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModels.Menu;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : BasePage
    {
        public MenuPage (NodeMenuItem menu)
        {
            InitializeComponent ();

            // The given node reaches the page only through this view model.
            BindingContext = new MenuPageViewModel(menu);
        }
    }
}
