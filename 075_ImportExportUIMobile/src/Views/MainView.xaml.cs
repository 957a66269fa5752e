/*
 * Builds the main view from its markup after passing the view model to the base class.
 */
using HMI.Controls.Mobile.Navigation;

namespace ImportExport.UI.Mobile.Views;

public partial class MainView : MobileView<MobileViewModel>
{
    public MainView(MobileViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
