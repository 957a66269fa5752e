/*
 * Empty main-page view model that adds nothing to NotificationObject.
 */
using HMI.Controls.Mobile.Utils;
namespace OpticheckMobile.ViewModels
{
   internal sealed class MainPageViewModel: NotificationObject
   {
      public MainPageViewModel()
      {
      }
   }
}
