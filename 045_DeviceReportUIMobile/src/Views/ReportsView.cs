#pragma warning disable CS0105
using Microsoft.Maui.Controls.Xaml;
using HMI.Controls.Mobile.Controls.Content.Views;
using DeviceReport.UI.Mobile.ViewModels.Items;
using HMI.Controls.Mobile.Controls.Buttons;
using HMI.Controls.Mobile.Utils;
#pragma warning restore CS0105

namespace DeviceReport.UI.Mobile.Views {

    public partial class ReportsView : BaseContentView {

        public ReportsView() {
            InitializeComponent();
        }

        protected override void OnOrientationChanged(double width, double height) {
            // Only a source implementing ICustomObservableCollection is invalidated; any other
            // source, or a null one, is left as it is.
            if (collection.ItemsSource is ICustomObservableCollection observable) {
                observable.InvalidateItems();
            }
        }
    }
}
