/*
 * A compiled-XAML page that hands its view model to the MobileView base, then builds its
 * markup-defined controls.
 */
using HMI.Controls.Xamarin.Controls.Content.Views;
using HMI.Controls.Xamarin.Navigation;
using LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views.ConversionTable
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class MainView : MobileView<MobileViewModel>
  {
    public MainView(MobileViewModel vm)
      : base(vm)
    {
      // Runs after the base constructor has received the view model, then creates this page's
      // controls from its XAML.
      InitializeComponent();
    }
  }
}
