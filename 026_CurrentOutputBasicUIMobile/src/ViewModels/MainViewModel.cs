/*
 * Runs the main current-output screen. It reads the configuration from the service, shows the
 * measurement selection as a toolbar dropdown and three range and selection parameters as a list,
 * and redraws the chart through ChartViewModel. Edits go through EditParameterCommand: the shared
 * editor changes a value through the setters built by AsParameterViewModel, the screen is rebuilt,
 * and out-of-range values must be corrected or the configuration is re-read. Finally, the write is
 * queued as a transaction on the plugin's transaction stage, and its outcome is shown as a
 * notification.
 */
namespace CurrentOutputBasic.UI.Mobile.ViewModels;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CurrentOutputBasic.Service.Contract;
using CurrentOutputBasic.Service.Contract.ServiceModel;
using CurrentOutputBasic.UI.Mobile.Extensions;
using CurrentOutputBasic.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Controls.Toolbar.Items;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using LogLibrary;
using Microsoft.Maui.Controls;

public class MainViewModel : MobileViewModel<CurrentOutputBasicUIMobileTexts>
{
    private readonly ICurrentOutputBasicService service;
    private readonly INotificationService notificationService;
    private readonly ParameterViewModelFactory parameterFactory;
    private readonly ParameterEditor parameterEditor;

    private IEnumerable<IParameterViewModel> parameters;
    private ICommand editParameterCommand;
    /// <summary>
    /// Holds the last successfully read configuration and stays null until a read succeeds.
    /// UpdateConfiguration and WriteConfiguration both work on this instance.
    /// </summary>
    private ICurrentOutputBasicServiceContract configuration;

    public MainViewModel(MobilePlugin plugin, CurrentOutputBasicUIMobileTexts texts, ICurrentOutputBasicService service)
        : base(plugin, texts)
    {
        this.service = service ?? throw new ArgumentNullException(nameof(service));

        this.notificationService = DependencyService.Resolve<INotificationService>();
        this.parameterFactory = DependencyService.Resolve<ParameterViewModelFactory>();
        this.parameterEditor = DependencyService.Resolve<ParameterEditor>();

        this.ChartViewModel = new ChartViewModel(texts, service);
        this.Parameters = new List<IParameterViewModel>();
    }

    public ChartViewModel ChartViewModel { get; }

    public IEnumerable<IParameterViewModel> Parameters
    {
        get => this.parameters;
        set => this.SetProperty(ref this.parameters, value);
    }

    /// <summary>
    /// Created on first access; CanEditParameter decides whether a given command parameter may be
    /// edited.
    /// </summary>
    public ICommand EditParameterCommand => this.editParameterCommand ??= new AsyncRelayCommand<IParameterViewModel>(this.EditParameter, this.CanEditParameter);

    public override async Task Initialize()
    {
        await base.Initialize();

        // Passes true to read the initial data from the device. On failure only a log entry is
        // written, and the screen keeps the empty parameter list set in the constructor.
        if (await this.ReadConfiguration(true))
        {
            this.UpdateConfiguration();
        }
    }

    protected override void SetupToolbar()
    {
        base.ToolbarConfig.NavigationItem = NavigationItemType.Back;
    }

    /// <summary>
    /// On failure the previously held configuration is kept unchanged, and the caller only gets
    /// false back.
    /// </summary>
    private async Task<bool> ReadConfiguration(bool isReadingInitialDataFromDevice)
    {
        var (result, config) = await this.service.GetCurrentOutputConfiguration(isReadingInitialDataFromDevice);
        if (result.IsSuccess)
        {
            this.configuration = config;
        }
        else
        {
            this.Logger.Error("CurrentOutputBasic.UI.Mobile: reading configuration failed!");
        }

        return result.IsSuccess;
    }

    private async Task<bool> WriteConfiguration()
    {
        var result = await this.service.SetCurrentOutputConfiguration(this.configuration);
        if (!result.IsSuccess)
        {
            this.Logger.Error("CurrentOutputBasic.UI.Mobile: writing configuration failed!");
        }

        return result.IsSuccess;
    }

    private void UpdateConfiguration()
    {
        // Builds fresh view models from the current configuration on every call, so values and
        // ranges reflect the latest edits. The dropdown passes its own parameter to the edit
        // command, so choosing it starts the same edit flow as the list items.
        var measurementSelection = this.configuration.MeasurementSelection.AsParameterViewModel(this.parameterFactory);
        this.ToolbarConfig.SetDropDown(new DropDownTitleViewModel
        {
            Title = this.Texts.TitleCurrentOutputBasic.Value,
            Subtitle = measurementSelection.DisplayValue,
            DropDownCommand = this.EditParameterCommand,
            DropDownCommandParameter = measurementSelection,
        });

        this.Parameters = new List<IParameterViewModel>
        {
            this.configuration.MeasurementRanges.RangeMax.AsParameterViewModel(this.parameterFactory),
            this.configuration.MeasurementRanges.RangeMin.AsParameterViewModel(this.parameterFactory),
            this.configuration.CurrentRangeSelection.AsParameterViewModel(this.parameterFactory),
        };

        this.ChartViewModel.UpdateChart(this.configuration);
    }

    private async Task EditParameter(IParameterViewModel parameter)
    {
        // The display value from before the edit becomes the transaction's old value.
        var initialValue = parameter.DisplayValue;

        // Only a confirmed edit continues. Rebuilding Parameters first lets IsValueInRange reflect
        // ranges that the edit may have moved.
        if (await this.parameterEditor.EditParameter(parameter))
        {
            this.UpdateConfiguration();

            // fix configuration of input values that went out of allowed ranges
            var invalidValueParameters = this.Parameters
                .Where(p => p.IsValueInRange == false)
                .ToArray();
            var valuesFixed = true;

            if (invalidValueParameters.Any())
            {
                valuesFixed = await this.parameterEditor.EditInputValueParameters(
                    this.Texts.FixInvalidValuesTitle.Value,
                    this.Texts.FixOutOfRangeValuesDescription.Value,
                    invalidValueParameters);
            }

            // If the user does not fix the values, the configuration is re-read from the service
            // instead of being written. If that re-read fails, nothing is written either.
            if (valuesFixed == false)
            {
                // Passes false here, unlike the initial read, and only rebuilds the screen when
                // the re-read succeeds.
                if (await this.ReadConfiguration(false))
                {
                    this.UpdateConfiguration();
                }
                return;
            }

            // Not awaited, so the command completes without waiting for the transaction or its
            // notification.
            _ = this.AddTransaction(parameter, initialValue);
        }
    }

    private async Task AddTransaction(IParameterViewModel parameter, string initialValue)
    {
        // The transaction id combines a fixed prefix with the parameter label, so edits of the
        // same parameter share an id. WriteConfiguration is the delegate that performs the actual
        // write with the old and new display values.
        var result = await this.Plugin.TransactionStage
            .AddValueTransaction(
                "SetParameterTransactionId_" + parameter.Label,
                this.WriteConfiguration,
                initialValue,
                parameter.DisplayValue);

        // A cancelled transaction shows no notification at all.
        if (result.WasCancelled)
        {
            return;
        }

        if (result.Result)
        {
            await this.notificationService.ShowNotificationAsync(this.Texts.ParamWritten.Value, NotificationLevel.Success);
        }
        else
        {
            await this.notificationService.ShowNotificationAsync(this.Texts.FailedWriteParam.Value, NotificationLevel.Error);
        }
    }

    /*
     * Edit parameter command parameter must be a parameter view model, not set for immutable ones, not in read only mode.
     */
    private bool CanEditParameter(object @object) => @object is IParameterViewModel parameter &&
                                                     parameter.IsReadOnly == false &&
                                                     this.IsReadOnlyMode == false;
}
