/*
 * Shows the black-box tests, bound to a newly created BbtViewModel.
 */
using OpticheckMobile.ViewModels.Tests;

namespace OpticheckMobile.Views
{
    public partial class BlackBoxTestsPage
    {
        public BlackBoxTestsPage()
        {
            InitializeComponent();

            BindingContext = new BbtViewModel();
        }
    }
}
