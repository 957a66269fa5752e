/*
 * Holds the shared logic of a trim page: it shows the trim value and its allowed range, lets the
 * user edit the value in a bounded input popup and stages the change. Subclasses supply only the
 * label, the stage id and the TypedArgument that holds the value, and every read and write goes
 * through that argument. MainViewModel later commits or discards the staged entry before
 * navigating.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using CommunityToolkit.Mvvm.Input;
using CurrentOutputTrim.Service.Contract.ServiceModel;
using CurrentOutputTrim.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Runtime.DeviceModel.Utils;
using HMI.Runtime.Mobile.Services;

namespace CurrentOutputTrim.UI.Mobile.ViewModels
{
    internal abstract class TrimViewModel<TPageContract> : WizardPageViewModel<TPageContract>, ITrimViewModel where TPageContract : PageContract
    {
        private AsyncRelayCommand editTrimValueCommand;

        /// <summary>
        /// TrimValue is an abstract property read here, which works because the generic base
        /// constructor has already stored the typed PageContract that the overrides return. The
        /// range is copied once, so later changes to ValueRange do not reach MinCurrent or
        /// MaxCurrent.
        /// </summary>
        public TrimViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIMobileTexts texts, TPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            MinCurrent = TrimValue.ValueRange.Min;
            MaxCurrent = TrimValue.ValueRange.Max;
        }
        public string ValidRangeLabel => Texts.ValidRange.Value;

        public string Unit => "mA";

        public string Description => Texts.TrimDescription.Value;

        public string Warning => Texts.TrimWarning.Value;

        public abstract string TrimValueLabel { get; }


        protected double MinCurrent { get; set; }
        public string MinRange => DisplayConversions.ToString(MinCurrent, AppSettings.FloatingPointDecimals);
        
        protected double MaxCurrent { get; set; }
        public string MaxRange => DisplayConversions.ToString(MaxCurrent, AppSettings.FloatingPointDecimals);

        protected abstract HMI.Core.TypedArgument<double> TrimValue { get; }
        public string TrimValueString => DisplayConversions.ToString(TrimValue.Value, AppSettings.FloatingPointDecimals);

        protected abstract string TrimStageId { get; }


        public ICommand EditTrimValueCommand => editTrimValueCommand ??= new(async () =>
        {
            var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            var item = Plugin.Context.IoCContainer.Resolve<FloatInputPopupViewModelItem>();

            item.MinValue = MinCurrent;
            item.MaxValue = MaxCurrent;
            item.InitialValue = TrimValue.Value;

            // The title depends only on the current value: a value of 4 gets the
            // SetCurrentOutputLow text, and a value of 15 or 20 gets the SetCurrentOutputHigh
            // text, whichever page opens the popup.
            var Header = (TrimValue.Value < 15) ? this.Texts.SetCurrentOutputLow : this.Texts.SetCurrentOutputHigh;

            var viewModel = Plugin.Context.IoCContainer.Resolve<MultiInputPopupViewModel>();
            viewModel.Items = new[] { item };
            viewModel.DialogTitle = Header.Value;
            viewModel.PositiveButtonText = Texts.PositivePopupButton.Value;
            viewModel.CancelButtonText = Texts.DismissPopupButton.Value;
            var userResult = await popupService.ShowMultiInputPopup(viewModel);

            // Any answer other than Yes leaves both the value and the stage untouched.
            if (userResult != PopupResult.Yes)
                return;

            await StageValue(item.Value);
        });

        /// <summary>
        /// The new value is applied and announced before staging, so the display changes at once.
        /// If staging reports WasCancelled, ResetValue undoes the change and the display is
        /// refreshed again. The staged delegate, keyed by TrimStageId, calls FinishConfiguration.
        /// </summary>
        private async Task StageValue(double userVal)
        {
            TrimValue.Value = userVal;
            RaisePropertyChanged(nameof(TrimValueString));

            var stagingResult = await Plugin.TransactionStage.AddDefaultTransaction(TrimStageId, async () =>
            {
                var wizardService = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
                await wizardService.FinishConfiguration();
            });

            if (stagingResult.WasCancelled)
            {
                TrimValue.ResetValue();
                RaisePropertyChanged(nameof(TrimValueString));
            }
        }

        /// <summary>
        /// A value of exactly 0 counts as unset and is replaced by DefaultValue each time the page
        /// appears, so an entered 0 is also overwritten on the next visit.
        /// </summary>
        public override void OnPageAppearing()
        {
            base.OnPageAppearing();

            if (TrimValue.Value == 0)
            {
                TrimValue.Value = TrimValue.DefaultValue;
                RaisePropertyChanged(nameof(TrimValueString));
            }
        }
    }
}
