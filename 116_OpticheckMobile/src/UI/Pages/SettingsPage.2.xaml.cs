using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels;

namespace OpticheckMobile.UI.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : BasePage
    {
        /// <summary>
        /// Controls, bindings and the view model type all come from the XAML; this class only loads
        /// it.
        /// </summary>
        public SettingsPage() => InitializeComponent();
    }
}
