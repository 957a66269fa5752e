/*
 * Screen model for a single totalizer that lets a user reset it to zero, stop it, start it or set
 * it to an entered value. Writes go through the plugin's transaction stage, keyed by a prefix plus
 * the totalizer Id, with the service call wrapped in a lambda the stage runs. Reset and set change
 * Totalizer.Value first so the view shows the target, then put the old value back when the write
 * reports failure; every write that is not cancelled ends in a success or error notification. On
 * each appearance the view sets the write access role the service reports for manual control.
 */
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Xamarin.Services;
using HMI.Base.Communication;
using HMI.Runtime.DeviceModel.Data;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations
{
    internal class TotalizerVisualizationViewModel : MobileViewModel<MeasurementValuesPluginUIXamarinTexts>
    {
        private readonly ITotalizersService service;
        private readonly IPopupService popupService;
        private readonly INotificationService notificationService;

        private ICommand resetTotalizerCommand;

        private ICommand stopTotalizerCommand;
        private ICommand startTotalizerCommand;

        private ICommand validationCompleteCommand;

        /// <summary>
        /// Transaction key prefixes: set and reset share one, stop and start share the other, each
        /// joined with "_" and the totalizer Id, e.g. "toggle_totalizer_id_T1" for Id "T1".
        /// </summary>
        private const string SetTotalizerTransactionId = "set_totalizer_id";
        private const string ToggleTotalizerTransactionId = "toggle_totalizer_id";


        public TotalizerVisualizationViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts, ITotalizersService service, TotalizerViewModel totalizer)
            : base(plugin, texts)
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            // Popup and notification services are resolved from the plugin's IoC container rather
            // than passed to the constructor.
            this.popupService = this.Plugin.Context.IoCContainer.Resolve<IPopupService>();
            this.notificationService = this.Plugin.Context.IoCContainer.Resolve<INotificationService>();
            this.Totalizer = totalizer ?? throw new ArgumentNullException(nameof(totalizer));

            // The cast throws InvalidCastException if the resolved settings service does not
            // implement IRuntimeSettings; InputPrecision takes MaxDigits from a second resolve of
            // the same service type.
            this.DisplayPrecision = ((IRuntimeSettings)this.Plugin.Context.IoCContainer.Resolve<IAppSettingsService>()).FloatingPointDecimals;
            this.InputPrecision = this.Plugin.Context.IoCContainer.Resolve<IAppSettingsService>().MaxDigits;
        }

        public TotalizerViewModel Totalizer { get; }

        public int DisplayPrecision { get; }

        public int InputPrecision { get; }

        /// <summary>
        /// Commands are created on first read and cached in their fields, so every binding gets the
        /// same instance.
        /// </summary>
        public ICommand ResetTotalizerCommand => this.resetTotalizerCommand ?? (this.resetTotalizerCommand = new AsyncCommand(this.ResetTotalizer));

        public ICommand StopTotalizerCommand => this.stopTotalizerCommand ?? (this.stopTotalizerCommand = new AsyncCommand(this.StopTotalizer));
        public ICommand StartTotalizerCommand => this.startTotalizerCommand ?? (this.startTotalizerCommand = new AsyncCommand(this.StartTotalizer));

        /// <summary>
        /// Takes the entered value as its double parameter and hands it to ValidationComplete.
        /// </summary>
        public ICommand ValidationCompleteCommand => this.validationCompleteCommand ?? (this.validationCompleteCommand = new AsyncCommand<double>(this.ValidationComplete));

        /// <summary>
        /// These flags ask the service on every read and raise no change notices.
        /// </summary>
        public bool IsTotalizerResetSupported => this.service.IsTotalizerResetSupported(this.Totalizer.Id);
        public bool IsTotalizerStopSupported => this.service.IsTotalizerStopSupported(this.Totalizer.Id);
        public bool IsTotalizerStartSupported => this.service.IsTotalizerStartSupported(this.Totalizer.Id);

        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);

            // Runs after the base appearing logic on every appearance, so the role is queried
            // again each time the view shows.
            AccessRole requiredRight = this.service.GetRequiredRoleForTotalizerManualControl(this.Totalizer.Id);
            this.SetRequiredWriteAccessRole(requiredRight);
        }

        public override async Task ViewDissapearing()
        {
            await base.ViewDissapearing();
        }

        protected override void SetupToolbar()
        {
            // Only a back navigation item is set on the toolbar.
            this.ToolbarConfig.NavigationItem = NavigationItemType.Back;
        }

        private async Task ResetTotalizer()
        {
            // Confirmation comes first; any result other than Positive ends the method with
            // nothing changed.
            var result = await this.popupService.ShowPopup(new PopupViewModel()
            {
                DialogTitle = string.Format(this.Texts.TotalizersPopupTitle.Value, this.Totalizer.Name),
                DialogDescription = this.Texts.TotalizersPopupDesc.Value,
                CancelButtonText = this.Texts.TotalizersPopupCancel.Value,
                PositiveButtonText = this.Texts.PopupDeletePositiveBtn.Value
            });

            if (result == PopupResult.Positive)
            {
                // Example: a value of 1500 is saved, the view shows 0, and 1500 is restored if the
                // reset reports failure.
                double oldValue = this.Totalizer.Value;
                this.Totalizer.Value = 0;

                // The old value and the new value of 0 go to the stage together with the reset
                // call.
                var transactionResult = await this.Plugin.TransactionStage.AddValueTransaction($"{SetTotalizerTransactionId}_{this.Totalizer.Id}",
                    () => { return this.service.ResetTotalizer(this.Totalizer.Id); }, oldValue, this.Totalizer.Value);

                // A cancelled transaction returns at once with no notification.
                if (transactionResult.WasCancelled)
                {
                    return;
                }

                // Comparing with true makes any result other than true count as failure.
                if (transactionResult.Result == true)
                {
                    this.notificationService.ShowNotification(this.Texts.TotalizerResetSuccess.Value, NotificationLevel.Success, 3000);
                }
                else
                {
                    this.notificationService.ShowNotification(this.Texts.TotalizerResetFailure.Value, NotificationLevel.Error, 3000);
                    this.Totalizer.Value = oldValue;
                }
            }
        }

        private async Task StopTotalizer()
        {
            // Stop and start share one key, and neither changes Totalizer.Value; only the
            // notification reflects the outcome.
            var result = await this.Plugin.TransactionStage.AddDefaultTransaction($"{ToggleTotalizerTransactionId}_{this.Totalizer.Id}", () => { return this.service.StopTotalizer(this.Totalizer.Id); });

            if (result.WasCancelled)
            {
                return;
            }

            if (result.Result == true)
                this.notificationService.ShowNotification(this.Texts.TotalizerStopSuccess.Value, NotificationLevel.Success, 3000);
            else
                this.notificationService.ShowNotification(this.Texts.TotalizerStopFailure.Value, NotificationLevel.Error, 3000);
        }

        private async Task StartTotalizer()
        {
            var result = await this.Plugin.TransactionStage.AddDefaultTransaction($"{ToggleTotalizerTransactionId}_{this.Totalizer.Id}", () => { return this.service.StartTotalizer(this.Totalizer.Id); });

            if (result.WasCancelled)
            {
                return;
            }

            if (result.Result == true)
            {
                this.notificationService.ShowNotification(this.Texts.TotalizerStartSuccess.Value, NotificationLevel.Success, 3000);
            }
            else
            {
                this.notificationService.ShowNotification(this.Texts.TotalizerStartFailure.Value, NotificationLevel.Error, 3000);
            }
        }

        private async Task ValidationComplete(double value)
        {
            // Example: from 120, entering 200 shows 200 at once; if SetTotalizer reports failure
            // the view returns to 120.
            double oldValue = this.Totalizer.Value;
            this.Totalizer.Value = value;

            var transactionResult = await this.Plugin.TransactionStage.AddValueTransaction($"{SetTotalizerTransactionId}_{this.Totalizer.Id}", () =>
            {
                // The lambda reads Totalizer.Value when the stage invokes it, not when the lambda
                // is created.
                return this.service.SetTotalizer(this.Totalizer.Id, this.Totalizer.Value);
            }, oldValue, this.Totalizer.Value);

            if (transactionResult.WasCancelled)
            {
                return;
            }

            if (transactionResult.Result == true)
            {
                this.notificationService.ShowNotification(this.Texts.TotalizerSetSuccess.Value, NotificationLevel.Success, 3000);
            }
            else
            {
                this.notificationService.ShowNotification(this.Texts.TotalizerSetFailure.Value, NotificationLevel.Error, 3000);
                this.Totalizer.Value = oldValue;
            }
        }
    }
}
