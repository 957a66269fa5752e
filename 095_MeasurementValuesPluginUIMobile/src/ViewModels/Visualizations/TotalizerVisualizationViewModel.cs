/*
 * Drives the page for one totalizer, where the user can type a new value to set, reset the
 * totalizer after a confirmation popup, or start and stop it. Each action calls the totalizers
 * service with the totalizer's Id and shows a success or error notification based on the returned
 * result. The Is...Supported properties ask the service which actions apply each time they are
 * read. ViewAppearing applies the write access role that the service requires before the base
 * class continues. InputText starts as the totalizer's formatted value.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using System.Text.RegularExpressions;
using HMI.Core.IoCContainer;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations;

internal class TotalizerVisualizationViewModel : MobileViewModel<MeasurementValuesPluginUIMobileTexts>
{
    private readonly ITotalizersService service;
    private readonly IPopupService popupService;
    private readonly INotificationService notificationService;
    /// <summary>
    /// Decimal separator of the app settings culture, used both to normalize typed input and to
    /// parse it.
    /// </summary>
    private readonly string decimalSeparator;
    private string inputText;
    /// <summary>
    /// Typed as AsyncRelayCommand rather than ICommand so that the InputText setter can call
    /// NotifyCanExecuteChanged on it.
    /// </summary>
    private AsyncRelayCommand setTotalizerCommand;
    private ICommand resetTotalizerCommand;
    private ICommand startTotalizerCommand;
    private ICommand stopTotalizerCommand;

    public TotalizerVisualizationViewModel(
        MobilePlugin plugin,
        MeasurementValuesPluginUIMobileTexts texts,
        ITotalizersService service,
        TotalizerViewModel totalizer)
        : base(plugin, texts)
    {
        this.service = service ?? throw new ArgumentNullException(nameof(service));

        popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
        notificationService = Plugin.Context.IoCContainer.Resolve<INotificationService>();

        IRuntimeSettings settings = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>();
        decimalSeparator = settings.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        Totalizer = totalizer ?? throw new ArgumentNullException(nameof(totalizer));
        // Assigned through the setter, so when the value differs from the initial null,
        // SetTotalizerCommand is created here and its enabled state is refreshed.
        InputText = Totalizer.ValueString;
    }

    public TotalizerViewModel Totalizer { get; }

    public string InputText
    {
        get => inputText;
        set
        {
            // Each change to the input re-evaluates whether Set can run, so the command's enabled
            // state follows the text.
            if (SetProperty(ref inputText, value))
            {
                SetTotalizerCommand.NotifyCanExecuteChanged();
            }
        }
    }

    public AsyncRelayCommand SetTotalizerCommand => setTotalizerCommand ?? (setTotalizerCommand = new AsyncRelayCommand(
        SetTotalizer,
        CanExecuteSetTotalizer));

    public ICommand ResetTotalizerCommand => resetTotalizerCommand ?? (resetTotalizerCommand =
        new AsyncRelayCommand(ResetTotalizer));

    public ICommand StartTotalizerCommand => startTotalizerCommand ?? (startTotalizerCommand =
        new AsyncRelayCommand(StartTotalizer));

    public ICommand StopTotalizerCommand => stopTotalizerCommand ?? (stopTotalizerCommand =
        new AsyncRelayCommand(StopTotalizer));

    public bool IsTotalizerSetSupported
        => service.IsTotalizerValueChangeSupported(Totalizer.Id);

    public bool IsTotalizerResetSupported
        => service.IsTotalizerResetSupported(Totalizer.Id);

    public bool IsTotalizerStartSupported
        => service.IsTotalizerStartSupported(Totalizer.Id);

    public bool IsTotalizerStopSupported
        => service.IsTotalizerStopSupported(Totalizer.Id);

    /// <summary>
    /// The required role is looked up for this totalizer and applied before base.ViewAppearing
    /// runs.
    /// </summary>
    public override Task ViewAppearing(bool refresh)
    {
        AccessRole requiredAccessRole = service.GetRequiredRoleForTotalizerManualControl(Totalizer.Id);
        SetRequiredWriteAccessRole(requiredAccessRole);

        return base.ViewAppearing(refresh);
    }

    protected override void SetupToolbar()
    {
        ToolbarConfig.NavigationItem = NavigationItemType.Back;
    }

    /// <summary>
    /// Parses the input again because the command can run after InputText has changed. Input that
    /// cannot be parsed returns without calling the service or showing a notification.
    /// </summary>
    private async Task SetTotalizer()
    {
        if (!TryGetInputValue(out double inputValue))
        {
            return;
        }

        bool success = await service.SetTotalizer(Totalizer.Id, inputValue);
        if (success)
        {
            notificationService.ShowNotification(Texts.TotalizerSetSuccess.Value, NotificationLevel.Success);
        }
        else
        {
            notificationService.ShowNotification(Texts.TotalizerSetFailure.Value, NotificationLevel.Error);
        }
    }

    /// <summary>
    /// Enabled only for parsable input whose value differs from the current one. For a current
    /// value of 100, typing 100 or 100.0 disables Set, while typing 150 enables it.
    /// </summary>
    private bool CanExecuteSetTotalizer()
    {
        return TryGetInputValue(out double inputValue) && inputValue != Totalizer.Value;
    }

    private bool TryGetInputValue(out double inputValue)
    {
        // Null or empty input fails at once and yields 0, which keeps Set disabled.
        if (string.IsNullOrEmpty(InputText))
        {
            inputValue = 0;
            return false;
        }

        // Every dot or comma is replaced with the culture's separator before parsing with only
        // that separator. So both 12.5 and 12,5 give 12.5, while 1.234,5 ends up with two
        // separators and is rejected.
        string correctedInput = Regex.Replace(InputText ?? "", @"[.\,]", decimalSeparator);
        // Parsed with decimalSeparator itself rather than the current thread culture.
        return double.TryParse(correctedInput, NumberStyles.Float,
            new NumberFormatInfo { NumberDecimalSeparator = decimalSeparator }, out inputValue);
    }

    private async Task ResetTotalizer()
    {
        IPopupViewModel popupViewModel = new PopupViewModel
        {
            DialogTitle = string.Format(Texts.TotalizersPopupTitle.Value, Totalizer.Name),
            DialogDescription = Texts.TotalizersPopupDesc.Value,
            CancelButtonText = Texts.TotalizersPopupCancel.Value,
            PositiveButtonText = Texts.PopupDeletePositiveBtn.Value
        };

        PopupResult popupResult = await popupService.ShowPopup(popupViewModel);

        // Only a Yes answer resets the totalizer, and any other popup result does nothing. On
        // success, the local Value is set to 0 so the page shows zero at once.
        if (popupResult == PopupResult.Yes)
        {
            bool success = await service.ResetTotalizer(Totalizer.Id);

            if (success)
            {
                Totalizer.Value = 0;

                notificationService.ShowNotification(Texts.TotalizerResetSuccess.Value, NotificationLevel.Success);
            }
            else
            {
                notificationService.ShowNotification(Texts.TotalizerResetFailure.Value, NotificationLevel.Error);
            }
        }
    }

    /// <summary>
    /// Start and stop report their outcome only through notifications and change no local state.
    /// </summary>
    private async Task StopTotalizer()
    {
        bool success = await service.StopTotalizer(Totalizer.Id);

        if (success)
        {
            notificationService.ShowNotification(Texts.TotalizerStopSuccess.Value, NotificationLevel.Success);
        }
        else
        {
            notificationService.ShowNotification(Texts.TotalizerStopFailure.Value, NotificationLevel.Error);
        }
    }

    private async Task StartTotalizer()
    {
        bool success = await service.StartTotalizer(Totalizer.Id);
        if (success)
        {
            notificationService.ShowNotification(Texts.TotalizerStartSuccess.Value, NotificationLevel.Success);
        }
        else
        {
            notificationService.ShowNotification(Texts.TotalizerStartFailure.Value, NotificationLevel.Error);
        }
    }
}
