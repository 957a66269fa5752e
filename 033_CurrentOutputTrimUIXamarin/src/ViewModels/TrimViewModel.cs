/*
 * Holds the logic shared by both trim pages, which show a current value in milliamps with its
 * allowed range and let the user edit it through an input popup. The range is taken from the
 * contract's TrimValue when the page is built. An edited value is written into TrimValue and
 * staged as a transaction under the page's stage id, and it is reset if staging reports
 * cancellation. When the page appears, a value of exactly 0.0 is replaced by the default.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using BasicWizardService.Contract.Hmi;
using CurrentOutputTrim.Service.Contract.ServiceModel;
using CurrentOutputTrim.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Input;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Runtime.DeviceModel.Utils;
using Xamarin.CommunityToolkit.ObjectModel;

namespace CurrentOutputTrim.UI.Xamarin.ViewModels
{
	interface ITrimViewModel
	{
		ICommand EditTrimValueCommand { get; }
		public string TrimValueLabel { get; }
		public string Unit { get; }
		public string Warning { get; }
		public string MinRange { get; }
		public string MaxRange { get; }
		public string TrimValueString { get; }
	}

	internal abstract class TrimViewModel<TPageContract> : WizardPageViewModel<TPageContract>, ITrimViewModel
		where TPageContract : PageContract
	{
		private AsyncCommand editTrimValueCommand;

		public abstract string TrimValueLabel { get; }
		protected abstract TypedArgument<double> TrimValue { get; }
		protected abstract string TrimStageId { get; }

		public TrimViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIXamarinTexts texts, TPageContract pageContract)
			: base(wizard, plugin, texts, pageContract)
		{
			// This calls the overridden TrimValue, which works because the WizardPageViewModel<T>
			// constructor has already set the typed PageContract; the range is read only once, so
			// later range changes are not shown.
			MinCurrent = TrimValue.ValueRange.Min;
			MaxCurrent = TrimValue.ValueRange.Max;
		}

		public string ValidRangeLabel { get { return Texts.ValidRange.Value; } }
		public string Unit { get { return "mA"; } }
		public string Description { get { return Texts.TrimDescription.Value; } }
		public string Warning { get { return Texts.TrimWarning.Value; } }

		protected double MinCurrent { get; set; }

		public string MinRange { get { return DisplayConversions.ToString(MinCurrent, AppSettings.FloatingPointDecimals); } }

		protected double MaxCurrent { get; set; }
		public string MaxRange { get { return DisplayConversions.ToString(MaxCurrent, AppSettings.FloatingPointDecimals); } }
		public string TrimValueString { get { return DisplayConversions.ToString(TrimValue.Value, AppSettings.FloatingPointDecimals); } }

		public ICommand EditTrimValueCommand
		{
			get
			{
				return editTrimValueCommand ?? (editTrimValueCommand = new AsyncCommand(async () =>
				{
					var itemMinValue = Plugin.Context.IoCContainer.Resolve<FloatInputPopupViewModelItem>();
					itemMinValue.MinValue = MinCurrent;
					itemMinValue.MaxValue = MaxCurrent;
					// The popup item is bounded by the range captured in the constructor and
					// starts at the current value.
					itemMinValue.InitialValue = TrimValue.Value;
					var popupViewModel = Plugin.Context.IoCContainer.Resolve<MultiInputPopupViewModel>();
					int trimValue = 15;
					popupViewModel.Items = new[] { itemMinValue };
					// The title depends only on the current value, whichever page is open: for
					// example, 4 is below 15 and gets the low-output text, while 20 gets the
					// high-output one.
					popupViewModel.DialogTitle = TrimValue.Value < trimValue ? Texts.SetCurrentOutputLow.Value : Texts.SetCurrentOutputHigh.Value;
					popupViewModel.PositiveButtonText = Texts.PositivePopupButton.Value;
					popupViewModel.CancelButtonText = Texts.DismissPopupButton.Value;
					var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
					var popupResult = await popupService.ShowMultiInputPopup(popupViewModel);
					// Only Ok stages the entered value; cancelling leaves TrimValue untouched.
					if (popupResult == PopupResult.Ok)
					{
						await StageValue(itemMinValue.Value);
					}
				}));
			}
		}

		private async Task StageValue(double userVal)
		{
			// The value is written and displayed before staging, so a cancelled transaction has to
			// undo it below.
			TrimValue.Value = userVal;
			RaisePropertyChanged(nameof(TrimValueString));
			// The callback passed with the transaction calls FinishConfiguration on the
			// calibration service.
			var t = await Plugin.TransactionStage.AddDefaultTransaction(TrimStageId, async () => await Plugin.GetService<ICurrentOutputTrimingCalibrationService>().FinishConfiguration());
			if (t.WasCancelled)
			{
				TrimValue.ResetValue();
				RaisePropertyChanged(nameof(TrimValueString));
			}
		}

		public override void OnPageAppearing()
		{
			base.OnPageAppearing();

			// An exact 0.0 counts as unset, so 0.0 becomes DefaultValue while 0.5 is kept.
			if (TrimValue.Value == 0.0)
			{
				TrimValue.Value = TrimValue.DefaultValue;
				RaisePropertyChanged(nameof(TrimValueString));
			}
		}
	}
}
