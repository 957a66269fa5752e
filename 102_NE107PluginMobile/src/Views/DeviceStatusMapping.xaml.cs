/*
 * Status mapping view: passes the view model to the base, then loads its XAML.
 */
using HMI.Controls.Mobile.Navigation;

namespace NE107.Plugin.Mobile.Views
{
    public partial class DeviceStatusMapping : MobileView<MobileViewModel>
    {
        public DeviceStatusMapping(MobileViewModel vm) : base(vm)
        {
            InitializeComponent();
        }
    }
}
