/*
 * Root view model that adds property-change notification and a logger resolved on each access.
 */
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Utils;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Base
{
    public class BaseViewModel : NotificationObject
    {
        public ILogger Logger => DependencyService.Resolve<ILogger>();
    }
}
