using MIRETO.ViewModels;
using MIRETO.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OtaUpdatePage
    {
    }
}
