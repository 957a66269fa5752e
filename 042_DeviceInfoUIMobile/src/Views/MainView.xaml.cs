using HMI.Controls.Mobile.Navigation;

namespace DeviceInfo.UI.Mobile.Views
{
    public partial class MainView : MobileView<MobileViewModel>
    {
        /// <summary>
        /// The view model is passed to the MobileView base, which takes it as MobileViewModel.
        /// </summary>
        public MainView(MobileViewModel viewModel) : base(viewModel)
        {
            // Must run before any access to measurementCollection, which the XAML creates.
            InitializeComponent();
        }
    }
}
