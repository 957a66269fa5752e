/*
 * Root view model built on NotificationObject. Its Logger resolves an ILogger through
 * DependencyService on every read instead of caching one.
 */
using HMI.Controls.Mobile.Utils;
using LogLibrary;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.ViewModels.Base
{
    public class BaseViewModel : NotificationObject
    {
        public ILogger Logger => Microsoft.Maui.Controls.DependencyService.Resolve<ILogger>();

        #region Constructors

        public BaseViewModel()
        {
        }

        #endregion
    }
}
