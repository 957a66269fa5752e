using HMI.Controls.Xamarin.ControlExtension;
using HMI.Core.Runtime.DeviceModel;
using HMI.Runtime.Xamarin.Device;
using HMI.Runtime.Xamarin.Extension.Device;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MIRETO.Views
{
    public partial class SetupPage : MIRETO.UI.Pages.Base.BasePage
    {
    }
}
