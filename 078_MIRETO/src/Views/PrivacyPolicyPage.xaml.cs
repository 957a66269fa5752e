/*
 * Privacy-policy content view built from compiled XAML, bound to a caller-supplied popup view
 * model.
 */
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyPolicyPage : ContentView
    {
        public PrivacyPolicyPage(PopupViewModel vm)
        {
            InitializeComponent();

            // XAML-created child elements inherit this binding context unless they set their own.
            BindingContext = vm;
        }
    }
}
