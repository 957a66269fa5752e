using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core.Extensions;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Xamarin.Services;
using LevelSimulationPlugin.UI.Xamarin.Internationalization;
using LevelSimulationPlugin.UI.Xamarin.ViewModels.Items;
using Simulation.Service.API;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using System.Diagnostics.CodeAnalysis;
using HMI.Controls.Xamarin.Parameters;

namespace LevelSimulationPlugin.UI.Xamarin.ViewModels
{
    /// <summary>
    /// View model to support the SimulationView
    /// </summary>
    [SuppressMessage("Usage", "SECL0010")]
    [SuppressMessage("Usage", "SECL0050")]
    [SuppressMessage("Usage", "SECL0045")]
    public class MainViewModel : MobileViewModel<LevelSimulationPluginUIXamarinTexts>
    {
        #region Private constants

        /// <summary>
        /// Transaction id for the enable or update simulation actions
        /// </summary>
        private const string EnableOrUpdateSimulationTransactionId = "enable_update_simulation_id";

        #endregion

        #region Private fields

        /// <summary>
        /// Service related with this view
        /// </summary>
        private readonly ISimulationService service;

        /// <summary>
        /// Service to display popup
        /// </summary>
        private readonly IPopupService popupService;

        /// <summary>
        /// Service to present notifications
        /// </summary>
        private readonly INotificationService notificationService;

        /// <summary>
        /// Service to create parameters
        /// </summary>
        private readonly ParameterViewModelFactory parameterFactory;

        /// <summary>
        /// Service to edit paramiters
        /// </summary>
        private readonly ParameterEditor parameterEditor;

        /// <summary>
        /// Precision number
        /// </summary>
        private readonly int displayPrecision;

        /// <summary>
        /// Backing field for <see cref="ExpandOrCollapseSimulationCommand"/>
        /// </summary>
        private ICommand expandOrCollapseSimulationCommand;

        /// <summary>
        /// Backing field for <see cref="EditSimulationCommand"/>
        /// </summary>
        private ICommand editSimulationCommand;

        /// <summary>
        /// Backing field for <see cref="EnableOrUpdateSimulationCommand"/>
        /// </summary>
        private ICommand enableOrUpdateSimulationCommand;

        /// <summary>
        /// Backing field for <see cref="DisableSimulationCommand"/>
        /// </summary>
        private ICommand disableSimulationCommand;

        #endregion

        #region Constructors

        /// <inheritdoc/>
        public MainViewModel(MobilePlugin plugin, LevelSimulationPluginUIXamarinTexts texts, ISimulationService service) : base(plugin, texts)
        {
            // The services below are resolved from the plugin container, not injected, so they
            // must already be registered before this view model is built.
            this.service = service ?? throw new ArgumentNullException(nameof(service));

            this.popupService = plugin.Context.IoCContainer.Resolve<IPopupService>();
            this.notificationService = plugin.Context.IoCContainer.Resolve<INotificationService>();
            this.parameterFactory = plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            this.parameterEditor = plugin.Context.IoCContainer.Resolve<ParameterEditor>();

            // Number of decimals each SimulationViewModel uses when formatting its value and range
            // strings.
            this.displayPrecision = plugin.Context.IoCContainer.Resolve<IAppSettingsService>().FloatingPointDecimals;
            this.Simulations = new ObservableCollection<SimulationViewModel>();
        }
        #endregion

        #region Public properties

        /// <summary>
        /// List of input simulations.
        /// </summary>
        public ObservableCollection<SimulationViewModel> Simulations { get; }

        /// <summary>
        /// Indicates if a simulation in current pane is active.
        /// </summary>
        public bool IsSimulationEnabled => Simulations.Any(s => s.IsEnabled);

        /// <summary>
        /// Command to execute when want to expand or collapse the simulation panel.
        /// </summary>
        public ICommand ExpandOrCollapseSimulationCommand => this.expandOrCollapseSimulationCommand ??= new AsyncCommand<SimulationViewModel>(this.ExpandOrCollapseSimulation, this.CanExpandOrCollapseSimulation);

        /// <summary>
        /// Command to execute when want to edit simulation.
        /// </summary>
        public ICommand EditSimulationCommand => this.editSimulationCommand ??= new AsyncCommand<SimulationViewModel>(this.EditSimulation, this.CanEditSimulation);

        /// <summary>
        /// Command to execute when want to enable or update the simulation.
        /// </summary>
        public ICommand EnableOrUpdateSimulationCommand => this.enableOrUpdateSimulationCommand ??= new AsyncCommand<SimulationViewModel>(this.EnableOrUpdateSimulation, this.CanEnableOrUpdateSimulation);

        /// <summary>
        /// Command to execute when want to disable simulation.
        /// </summary>
        public ICommand DisableSimulationCommand => this.disableSimulationCommand ??= new AsyncCommand(DisableSimulation, this.CanDisableSimulation);

        #endregion

        #region Public methods

        /// <inheritdoc/>
        public override async Task Initialize()
        {
            await base.Initialize();
            (var result, var simulations) = await this.service.GetSimulations();
            // On a failed load the list stays empty and no notification is shown.
            if (result.IsSuccess)
            {
                foreach (var simulation in simulations)
                {
                    this.Simulations.Add(new SimulationViewModel(simulation, displayPrecision));
                    if (simulation.IsEnabled)
                    {
                        // A simulation that is already running on the device opens expanded and
                        // marked enabled, restoring the panel to match it.
                        var added = this.Simulations.Last();
                        // Expand is passed 500 here, while ExpandSimulation calls it with no
                        // argument.
                        added.Expand(500);
                        added.Update(simulation);
                        added.Enable();
                        this.RaisePropertyChanged(nameof(IsSimulationEnabled));
                    }
                }
            }
        }

        /// <inheritdoc/>
        public override Task ViewAppearing(bool refresh)
        {
            return base.ViewAppearing(refresh);
        }

        /// <inheritdoc/>
        public override Task ViewDissapearing()
        {
            return base.ViewDissapearing();
        }

        #endregion

        #region Protected methods

        /// <inheritdoc/>
        protected override void SetupToolbar()
        {
            this.ToolbarConfig.NavigationItem = HMI.Controls.Xamarin.Controls.Toolbar.NavigationItemType.Drawer;
            this.ToolbarConfig.Title = this.Texts.SimulationTitle.Value;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Command to expand simulation data.
        /// </summary>
        /// <param name="simulation"></param>
        /// <returns></returns>
        private async Task ExpandOrCollapseSimulation(SimulationViewModel simulation)
        {
            if (simulation.IsExpanded)
            {
                // Pending staged transactions belong to the simulation being closed, so they are
                // dropped before it collapses and resets.
                this.Plugin.TransactionStage.RemoveAll();
                this.CollapseSimulation(simulation);
            }
            else
            {
                // At most one simulation is meant to be enabled and one expanded; any other
                // enabled simulation must be stopped, with the operator's consent, before a
                // different one is opened.
                var isSimulationEnabled = Simulations.FirstOrDefault(s => s != simulation && s.IsEnabled);
                var expandedSimulation = Simulations.FirstOrDefault(s => s != simulation && s.IsExpanded);

                if (isSimulationEnabled != null)
                {
                    var result = await this.ShowDisableSimulationPopup();
                    // Any answer other than Positive leaves everything as it was: the tapped
                    // simulation stays collapsed and the enabled one keeps running.
                    if (result == PopupResult.Positive)
                    {
                        // Disabling comes before collapsing and expanding so the enabled state has
                        // moved off the old simulation before EnableSimulation runs on the new
                        // one.
                        await this.DisableSimulation();
                        if (this.IsSimulationEnabled)
                            return;

                        if (expandedSimulation != null)
                            this.CollapseSimulation(expandedSimulation);

                        await this.ExpandSimulation(simulation);
                    }
                }
                else
                {
                    if (expandedSimulation != null)
                        this.CollapseSimulation(expandedSimulation);

                    await this.ExpandSimulation(simulation);
                }
            }
        }

        /// <summary>
        /// Checks if can expand or collapse simulation.
        /// </summary>
        /// <param name="s"></param>
        /// <returns><b>True</b> if can expand <b>False</b> otherwise.</returns>
        private bool CanExpandOrCollapseSimulation(object s)
        {
            // Only read-only mode blocks expanding or collapsing; the parameter is not checked.
            return !this.IsReadOnlyMode;
        }

        /// <summary>
        /// Expands specific simulation.
        /// </summary>
        /// <param name="simulation"></param>
        private async Task ExpandSimulation(SimulationViewModel simulation)
        {
            var (result, s) = await this.service.GetSimulation(simulation.Id);
            if (result.IsSuccess)
            {
                // Expanding happens only after a successful fetch, so a failed read leaves the
                // card collapsed and shows an error instead.
                simulation.Expand();
                simulation.Update(s);

                // Expanding a simulation that is not running starts it straight away through the
                // staged enable transaction.
                if (!simulation.IsEnabled)
                    this.EnableSimulation(simulation);
            }
            else
            {
                // A failed read leaves the simulation collapsed and unchanged.
                this.notificationService.ShowNotification(this.Texts.OperationFailed.Value, HMI.Controls.Xamarin.Services.NotificationLevel.Error, 3000);
            }
        }

        /// <summary>
        /// Collapses specific simulation.
        /// </summary>
        /// <param name="simulation"></param>
        private void CollapseSimulation(SimulationViewModel simulation)
        {
            // Collapsing also resets the simulation, so reopening a card starts again from the
            // values read from the service.
            simulation.Collapse();
            simulation.Reset();
        }

        /// <summary>
        /// Command to execute when want to edit simulation.
        /// </summary>
        /// <param name="simulation"></param>
        /// <returns></returns>
        private async Task EditSimulation(SimulationViewModel simulation)
        {
            var parameterModel = this.parameterFactory.CreateFloatParameter(
                simulation.Name,
                simulation.Value,
                simulation.Unit,
                (value) =>
                {
                    simulation.Value = value;
                },
                simulation.MinRange,
                simulation.MaxRange,
                usePreview: false
            );

            // The edited value is already written back by the callback; only a confirmed edit goes
            // on to enable or update the simulation.
            if (await this.parameterEditor.EditParameter(parameterModel))
                await this.EnableOrUpdateSimulation(simulation);
        }

        /// <summary>
        /// Checks if can edit simulation.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns><b>True</b> if can edit <b>False</b> otherwise.</returns>
        private bool CanEditSimulation(object parameter)
        {
            // Editing needs an expanded card, so only the simulation currently open can be
            // changed.
            return parameter is SimulationViewModel s && !this.IsReadOnlyMode && s.IsExpanded;
        }

        /// <summary>
        /// Enable or update the <see cref="SimulationViewModel"/>.
        /// </summary>
        /// <param name="simulation"></param>
        /// <returns></returns>
        private Task EnableOrUpdateSimulation(SimulationViewModel simulation)
        {
            // A running simulation only has its value pushed; a stopped one is started with the
            // current value.
            return simulation.IsEnabled ? this.UpdateSimulation(simulation) : this.EnableSimulation(simulation);
        }

        /// <summary>
        /// Checks if can execute command to enable or update simulation.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns><b>True</b> if can execute otherwise <b>False</b>.</returns>
        private bool CanEnableOrUpdateSimulation(object parameter)
        {
            // Playing requires the card to be expanded, so the value being sent is the one shown
            // on the open card.
            return parameter is SimulationViewModel s && !this.IsReadOnlyMode && s.IsExpanded;
        }

        /// <summary>
        /// Enables the <see cref="SimulationViewModel"/>.
        /// </summary>
        /// <param name="simulation"></param>
        /// <returns></returns>
        private async Task EnableSimulation(SimulationViewModel simulation)
        {
            // Enable and update share one transaction id, so a new request for either action uses
            // the same id as a pending one; the value is read from the simulation when the
            // transaction runs, not when it is staged.
            var result = await this.Plugin.TransactionStage.AddDefaultTransaction(
                EnableOrUpdateSimulationTransactionId,
                () => this.service.EnableSimulation(simulation.Id, simulation.Value)
            );

            // A cancelled transaction changes no state and shows no notification.
            if (result.WasCancelled)
                return;

            // Statuses other than Succeeded and Error fall through without any notification.
            switch (result.Result.Status)
            {
                case HMI.Core.Utils.OperationStatus.Succeeded:
                    simulation.Enable();
                    // IsSimulationEnabled is computed from the collection, so its change must be
                    // raised by hand for the footer Stop button to show or hide.
                    this.RaisePropertyChanged(nameof(IsSimulationEnabled));
                    this.notificationService.ShowNotification(this.Texts.OperationCompleted.Value, HMI.Controls.Xamarin.Services.NotificationLevel.Information, 3000);
                    break;

                case HMI.Core.Utils.OperationStatus.Error:
                    this.notificationService.ShowNotification(this.Texts.OperationFailed.Value, HMI.Controls.Xamarin.Services.NotificationLevel.Error, 3000);
                    break;
            }
        }

        /// <summary>
        /// Updates the <see cref="SimulationViewModel"/>.
        /// </summary>
        /// <param name="simulation"></param>
        /// <returns></returns>
        private async Task UpdateSimulation(SimulationViewModel simulation)
        {
            var result = await this.Plugin.TransactionStage.AddDefaultTransaction(
                EnableOrUpdateSimulationTransactionId,
                () => this.service.SetValue(simulation.Id, simulation.Value)
            );

            if (result.WasCancelled)
                return;

            switch (result.Result.Status)
            {
                case HMI.Core.Utils.OperationStatus.Succeeded:
                    this.notificationService.ShowNotification(this.Texts.OperationCompleted.Value, HMI.Controls.Xamarin.Services.NotificationLevel.Information, 3000);
                    break;

                case HMI.Core.Utils.OperationStatus.Error:
                    this.notificationService.ShowNotification(this.Texts.OperationFailed.Value, HMI.Controls.Xamarin.Services.NotificationLevel.Error, 3000);
                    break;
            }
        }

        /// <summary>
        /// Command to execute when want to disable simulation.
        /// </summary>
        /// <returns></returns>
        private async Task DisableSimulation()
        {
            // Throws if no simulation is enabled; callers reach this only through the footer
            // command, which CanDisableSimulation gates on IsSimulationEnabled, or after finding
            // an enabled simulation in ExpandOrCollapseSimulation.
            var simulation = this.Simulations.First(s => s.IsEnabled);
            // Disabling calls the service directly rather than through a staged transaction, so it
            // takes effect with no staging step.
            var result = await this.service.DisableSimulation(simulation.Id);
            if (result.IsSuccess)
            {
                // Staged enable or update transactions are dropped only after the service confirms
                // the stop; on failure they stay pending.
                this.Plugin.TransactionStage.RemoveAll();

                simulation.Disable();
                this.RaisePropertyChanged(nameof(IsSimulationEnabled));
                this.notificationService.ShowNotification(this.Texts.OperationCompleted.Value, HMI.Controls.Xamarin.Services.NotificationLevel.Information, 3000);
            }
            else
            {
                this.notificationService.ShowNotification(this.Texts.OperationFailed.Value, HMI.Controls.Xamarin.Services.NotificationLevel.Error, 3000);
            }
        }

        /// <summary>
        /// Checks if can execute command to disable simulation.
        /// </summary>
        /// <returns><b>True</b> if can execute otherwise <b>False</b>.</returns>
        private bool CanDisableSimulation()
        {
            // Stop is available only while some simulation runs and the panel is not read-only.
            return !this.IsReadOnlyMode && IsSimulationEnabled;
        }

        /// <summary>
        /// Display pop up to ask if want continue with the operation of stoping the simulation.
        /// </summary>
        /// <returns></returns>
        private async Task<PopupResult> ShowDisableSimulationPopup()
        {
            return await this.popupService.ShowPopup(new PopupViewModel()
            {
                DialogTitle = this.Texts.StopSimulationPopupTitle.Value,
                DialogDescription = this.Texts.StopSimulationPopupDescription.Value,
                PositiveButtonText = this.Texts.StopSimulationPopupPositiveButton.Value,
                NegativeButtonText = this.Texts.StopSimulationPopupNegativeButton.Value,
            });
        }

        #endregion
    }
}
