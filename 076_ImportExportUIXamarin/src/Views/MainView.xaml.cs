/*
 * Code-behind for a mobile page whose XAML is compiled at build time; the constructor passes the
 * supplied view model to the MobileView base constructor, then builds the page's controls.
 */
using Xamarin.Forms;
using HMI.Controls.Xamarin.Navigation;
using ImportExport.Service.API;
using HMI.Core.Compat.ComponentInteraction;
using HMI.Core;
using ImportExport.UI.Xamarin.ViewModels;
using HMI.Core.Compat;
using HMI.Controls.Xamarin;
using ImportExport.Service.Contract;
using Xamarin.Forms.Xaml;

namespace ImportExport.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : HMI.Controls.Xamarin.Navigation.MobileView<HMI.Controls.Xamarin.Navigation.MobileViewModel>
    {
        public MainView(MobileViewModel viewModel) : base(viewModel)
        {
            // InitializeComponent is generated from the matching XAML file and creates the
            // elements declared there.
            InitializeComponent();
        }
    }
}
