/*
 * Shows an HTML report in a page whose toolbar offers back navigation, and exposes two commands.
 * The page renders the passed HTML string, while the file path is used only to open the report
 * through the platform launcher. Printing is handed to the web view's handler.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using DeviceReport.UI.Mobile.ViewModels;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using HMI.Controls.Mobile.Controls;
using HMI.Controls.Mobile.Navigation;

namespace DeviceReport.UI.Mobile.Views
{

    public partial class ReportWebView : MobileView<MobileViewModel>
    {
        readonly string htmlPath;

        public ReportWebView(string htmlPath, string htmlContent, MobileViewModel viewModel) : base(viewModel)
        {
            viewModel.ToolbarConfig.NavigationItem = HMI.Controls.Mobile.Controls.Toolbar.NavigationItemType.Back;

            InitializeComponent();

            this.htmlPath = htmlPath;
            // Rendering comes from the in-memory string, so the file at htmlPath is never read
            // here.
            webView.Source = new HtmlWebViewSource { Html = htmlContent };
        }

        /// <summary>
        /// Each read of the property builds a new command instance.
        /// </summary>
        public ICommand OpenCommand => new AsyncRelayCommand(Open);

        public ICommand PrintCommand => new RelayCommand(Print);

        async Task Open()
        {
            await Launcher.OpenAsync(new OpenFileRequest
            {
                File = new ReadOnlyFile(this.htmlPath)
            });
        }

        void Print()
        {
            // Printing does nothing when the handler is missing or is not an
            // ICustomWebViewHandler.
            if (this.webView.Handler is ICustomWebViewHandler customWebView)
                customWebView.Print();
        }
    }
}
