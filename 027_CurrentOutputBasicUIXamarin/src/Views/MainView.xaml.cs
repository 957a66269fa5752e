/*
 * Main Xamarin.Forms view code-behind that passes its view model to the base constructor, then
 * loads compiled XAML.
 */
using CurrentOutputBasic.UI.Xamarin.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CurrentOutputBasic.UI.Xamarin.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class MainView
  {
    public MainView(MainViewModel viewModel) : base(viewModel)
    {
      // Runs after the base constructor has received the view model.
      InitializeComponent();
    }
  }
}
