using DeviceInfo.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Common.ViewModels.Popup;
using HMI.Controls.Mobile.Navigation;
using OxyPlot;
using System.Xml.Serialization;
using FontAttributes = Microsoft.Maui.Controls.FontAttributes;
using MouseButtons = OxyPlot.MouseButtons;
using Point = Microsoft.Maui.Graphics.Point;
using Size = Microsoft.Maui.Graphics.Size;


namespace DeviceInfo.UI.Mobile.Views
{

    public partial class MainView : MobileView<MobileViewModel>
    {
        /// <summary>
        /// Code-behind has no logic; layout, bindings and the MainViewModel data type are declared
        /// in MainView.xaml.
        /// </summary>
        public MainView()
        {
            // Must run first so the XAML-named elements, such as measurementCollection, exist
            // before use.
            InitializeComponent();
        }
    }
}
