using HMI.Controls.Xamarin.Utils;

namespace MIRETO.ViewModel
{
    /// <summary>
    /// View model for main page.
    /// </summary>
    internal sealed class MainPageViewModel : NotificationObject
    {
        /// <summary>
        /// Create a new instance of <see cref="MainPageViewModel"/> class.
        /// </summary>
        public MainPageViewModel()
        {

        }
    }
}
