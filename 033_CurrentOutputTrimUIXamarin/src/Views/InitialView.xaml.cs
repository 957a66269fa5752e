/*
 * Code-behind for a view built on BaseContentView; its XAML is compiled at build time, and the
 * constructor only loads that markup.
 */
using global::Xamarin.CommunityToolkit.Animations;
using global::Xamarin.CommunityToolkit.Extensions;
using global::Xamarin.Forms;
using global::Xamarin.Forms.Xaml;
using HMI.Controls.Xamarin.Controls.Content.Views;

namespace CurrentOutputTrim.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InitialView : BaseContentView
    {
        public InitialView()
        {
            InitializeComponent();
        }
    }
}
