/*
 * Shows a menu node: the page binds to a new MenuPageViewModel built from the NodeMenuItem it is
 * given.
 */
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Menu;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace OpticheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : BasePage
    {
        public MenuPage (NodeMenuItem menu)
        {
            InitializeComponent ();

            BindingContext = new MenuPageViewModel(menu);
        }
    }
}
