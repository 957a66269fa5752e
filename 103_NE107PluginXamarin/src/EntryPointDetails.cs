/*
 * Runs the detailed NE107 status screen. On start it logs an error when the host contract is not
 * an IStatusPluginContract, but continues anyway. It then monitors the service, builds the view
 * model and wires its reset callback, and opens the status view. After that it reads the status
 * once and passes the data on only if the read succeeded. A reset request goes through a staged
 * transaction. A notification follows unless the stage was cancelled or the plugin closed while it
 * ran.
 */
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using NE107.Lib.Payload;
using NE107.Plugin.Contract;
using NE107.Plugin.Xamarin.Internationalization;
using NE107.Plugin.Xamarin.ViewModels;
using NE107.Plugin.Xamarin.Views;
using NE107.Service.API;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace NE107.Plugin.Xamarin
{
    /// <summary>
    /// Plugin entry description
    /// </summary>
    public class EntryPointDetails : MobilePlugin
    {
        /// <summary>
        /// Identifier under which the clear-errors call is staged in TransactionStage.
        /// </summary>
        private const string ClearErrorsTransactionId = "clear_errors_id";
        private DetailedStatusViewModel mainViewModel;
        private INE107Service service;
        /// <summary>
        /// Set by OnClosed; ResetErrors checks it after its await so that it does not notify from a
        /// closed plugin.
        /// </summary>
        private bool isClosed;

        public override bool HasNamurInfo => false;

        protected override async Task OnStarted()
        {
            if (!(Context.HmiContract is IStatusPluginContract))
                Logger.Error("NE107 details plugin - contract is null.");

            MonitorServiceCommunication<INE107Service>();

            NE107PluginXamarinTexts texts = Context.TextResourceManager.NE107PluginXamarinTexts();
            HMI.Core.INavigation navigation = Context.Navigation;

            mainViewModel = new DetailedStatusViewModel(this, texts, navigation)
            {
                ResetErrorsCallback = ResetErrors
            };
            service = GetService<INE107Service>();

            // The view is shown before the first read, so it appears with no groups until Update
            // runs.
            await NavigateToAsync(new DeviceStatusView(mainViewModel), true);

            OperationResult<StatusInfo> read = await service.ReadStatusData();

            if (read.IsSuccess)
                mainViewModel.Update(read.ExtendedStatus);
        }

        protected override void OnClosed()
        {
            isClosed = true;
        }

        private async Task ResetErrors()
        {
            StageResult<OperationResult> result = await TransactionStage.AddDefaultTransaction(ClearErrorsTransactionId, () => service?.ResetErrors());

            if (result.WasCancelled)
                return;

            if (isClosed)
                return;

            // Only Success and Failed show a notification; any other status ends silently.
            switch (result.Result.Status)
            {
                case OperationStatus.Success:
                    // The text is fetched again from the resource manager at this point rather
                    // than reused from OnStarted.
                    DependencyService.Resolve<INotificationService>().ShowNotification(Context.TextResourceManager.NE107PluginXamarinTexts().ErrorsReset.Value, NotificationLevel.Info, 3000);
                    break;
                case OperationStatus.Failed:
                    DependencyService.Resolve<INotificationService>().ShowNotification(Context.TextResourceManager.NE107PluginXamarinTexts().ResetErrorsFailed.Value, NotificationLevel.Info, 3000);
                    break;
            }
        }
    }
}
