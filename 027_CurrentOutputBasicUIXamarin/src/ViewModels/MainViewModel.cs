/*
 * Backs the current-output page. It reads the service configuration, turns selected arguments into
 * parameter view models for a toolbar drop-down and a list, and has the chart view model redraw
 * from the same configuration. Edits go through the parameter editor, whose setters write into
 * that configuration object. Afterwards every view model is rebuilt, out-of-range values are
 * offered for fixing, and the configuration is either read again to discard changes or written
 * through the plugin's transaction stage. The configuration field is the state all steps share,
 * and only a successful read sets it.
 */
using CurrentOutputBasic.UI.Xamarin.Extensions;
using CurrentOutputBasic.Service.Contract.GDC;
using CurrentOutputBasic.Service.Contract.ServiceModel;
using CurrentOutputBasic.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Parameters;
using HMI.Controls.Xamarin.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace CurrentOutputBasic.UI.Xamarin.ViewModels
{
    public class MainViewModel : MobileViewModel<CurrentOutputBasicUIXamarinTexts>
    {
        private readonly ICurrentOutputBasicService service;

        private readonly INotificationService notificationService;
        
        private readonly ParameterViewModelFactory parameterFactory;
        
        private readonly ParameterEditor parameterEditor;

        private ICurrentOutputBasicServiceContract configuration;

        private IEnumerable<IParameterViewModel> parameters;

        private ICommand editParameterCommand;

        /// <summary>
        /// The notification service, parameter factory and editor come from the Xamarin.Forms
        /// DependencyService rather than the constructor. Parameters starts as an empty list so
        /// bindings see no null before Initialize.
        /// </summary>
        public MainViewModel(MobilePlugin plugin, CurrentOutputBasicUIXamarinTexts texts, ICurrentOutputBasicService service) : base(plugin, texts)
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
            set => SetProperty(ref this.parameters, value);
        }

        /// <summary>
        /// The command is created once, on first read; CanEditParameter decides whether a given
        /// parameter can run it.
        /// </summary>
        public ICommand EditParameterCommand => this.editParameterCommand ?? (this.editParameterCommand = new AsyncCommand<IParameterViewModel>(EditParameter, CanEditParameter));

        public override async Task Initialize()
        {
            await base.Initialize();

            // If the read fails, configuration stays null and UpdateConfiguration is skipped, so
            // the list stays empty and no chart is drawn.
            if (await ReadConfiguration())
            {
                UpdateConfiguration();
            }
        }

        protected override void SetupToolbar()
        {
            this.ToolbarConfig.NavigationItem = HMI.Controls.Xamarin.Controls.Toolbar.NavigationItemType.Back;
        }

        private async Task<bool> ReadConfiguration()
        {
            // read service configuration
            var (operationResult, configuration) = await this.service.GetCurrentOutputConfiguration();

            // A failed read leaves any previously loaded configuration in place.
            if (operationResult.IsSuccess)
            {
                this.configuration = configuration;
            }
            else
            {
                this.Logger.Error("CurrentOutputBasic.UI.Xamarin: reading configuration failed!");
            }

            return operationResult.IsSuccess;
        }

        private async Task<bool> WriteConfiguration()
        {
            // write service configuration
            var operationResult = await this.service.SetCurrentOutputConfiguration(this.configuration);

            if (!operationResult.IsSuccess)
            {
                this.Logger.Error($"{nameof(CurrentOutputBasic)}.{nameof(UI)}.{nameof(Xamarin)}: writing configuration failed!");
            }

            return operationResult.IsSuccess;
        }

        /// <summary>
        /// Requires a loaded configuration. Each call builds fresh view models for the drop-down,
        /// the three-item list and the chart, so values that an edit writes into the configuration
        /// appear only after this runs.
        /// </summary>
        private void UpdateConfiguration()
        {
            // create dropdown title
            var chartDropDownTitle = this.configuration.MeasurementSelection.AsParameterViewModel(this.parameterFactory);

            var measurementDropDown = new HMI.Controls.Xamarin.Controls.Toolbar.Items.DropDownTitleViewModel()
            {
                Title = Texts.TitleCurrentOutputBasic.Value,
                Subtitle = chartDropDownTitle.DisplayValue,
                DropDownCommand = this.EditParameterCommand,
                DropDownCommandParameter = chartDropDownTitle
            };

            this.ToolbarConfig.SetDropDown(measurementDropDown);

            this.Parameters = new List<IParameterViewModel>()
            {
                this.configuration.MeasurementRanges.RangeMax.AsParameterViewModel(this.parameterFactory),
                this.configuration.MeasurementRanges.RangeMin.AsParameterViewModel(this.parameterFactory),
                this.configuration.CurrentRangeSelection.AsParameterViewModel(this.parameterFactory),
            };

            this.ChartViewModel.UpdateChart(this.configuration);
        }

        private async Task EditParameter(IParameterViewModel parameter)
        {
            // The display values from before and after the edit are kept and passed to the
            // transaction as its old and new values.
            var initialValue = parameter.DisplayValue;
            var editResult = await this.parameterEditor.EditParameter(parameter);

            if (editResult)
            {
                var currentValue = parameter.DisplayValue;

                UpdateConfiguration();

                // After one edit, other parameters in the rebuilt list may now lie outside their
                // ranges. All of them are gathered so the user can correct them together.
                var invalidParameters = Parameters.Where(p => !p.IsValueInRange).ToArray();

                var editOutOfRangeResult = true;
                if (invalidParameters.Any())
                {
                    // let user fix all invalid parameters
                    editOutOfRangeResult = await this.parameterEditor.EditInputValueParameters(Texts.FixInvalidValuesTitle.Value, Texts.FixOutOfRangeValuesDescription.Value, invalidParameters);
                }

                var discardChanges = !editOutOfRangeResult;
                // If fixing the values is abandoned, local changes are dropped by rereading. When
                // that reread fails, nothing is written.
                if (discardChanges)
                {
                    // failed to edit one or more parameters, read configuration again to discard all changes
                    if (!await ReadConfiguration())
                    {
                        // When the reread fails, the edited values stay in configuration and on
                        // screen without being written.
                        return;
                    }
                }

                if (discardChanges)
                {
                    // Rebuilds the view models from the reread configuration so the screen matches
                    // it again.
                    UpdateConfiguration();
                    return;
                }

                // write all parameters using transaction manager
                var result = await this.Plugin.TransactionStage.AddValueTransaction($"SetParameterTransactionId_{parameter.Label}", WriteConfiguration, initialValue, currentValue);

                // A cancelled transaction shows no notification.
                if (result.WasCancelled)
                {
                    return;
                }

                if (result.Result)
                {
                    await notificationService.ShowNotificationAsync(Texts.ParamWritten.Value);
                }
                else
                {
                    await notificationService.ShowNotificationAsync(Texts.FailedWriteParam.Value, HMI.Controls.Xamarin.Services.NotificationLevel.Error);
                }
            }
        }

        /// <summary>
        /// Returns false for anything that is not a parameter view model, for read-only parameters,
        /// and whenever the view model is in read-only mode.
        /// </summary>
        private bool CanEditParameter(object @object) => @object is IParameterViewModel parameter && !parameter.IsReadOnly && !IsReadOnlyMode;
    }
}
