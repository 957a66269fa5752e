/*
 * Backs a mobile screen that lists simulations fetched from ISimulationService and lets the user
 * expand one, edit its value, and start, update or stop it. Initialize loads the list and restores
 * the expanded and enabled state of each simulation the service reports as enabled. Enabling and
 * value updates are staged on the plugin's transaction stage under one shared id, and the service
 * call runs inside the staged callback. Stopping calls the service directly and clears all staged
 * transactions when it succeeds. The Simulations collection and each item's IsExpanded and
 * IsEnabled flags are the shared state every command reads; IsSimulationEnabled is derived from
 * them and is announced by hand after each change.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Utils;
using LevelSimulationPlugin.UI.Mobile.Internationalization;
using LevelSimulationPlugin.UI.Mobile.ViewModels.Items;
using Simulation.Service.API;

namespace LevelSimulationPlugin.UI.Mobile.ViewModels
{
    public class MainViewModel : MobileViewModel<LevelSimulationPluginUIMobileTexts>
    {
        /// <summary>
        /// Shared by EnableSimulation and UpdateSimulation, so both stage their work under the same
        /// transaction id.
        /// </summary>
        private const string EnableOrUpdateSimulationTransactionId = "enable_update_simulation_id";

        private readonly ISimulationService service;

        private readonly IPopupService popupService;
        private readonly INotificationService notificationService;

        private readonly ParameterViewModelFactory parameterFactory;
        private readonly ParameterEditor parameterEditor;

        /// <summary>
        /// Number of decimals taken from the app settings and handed to every SimulationViewModel
        /// built in Initialize.
        /// </summary>
        private readonly int displayPrecision;

        /// <summary>
        /// Backing fields for the lazily built commands; each command is created on the first read
        /// of its property and then reused.
        /// </summary>
        private ICommand expandOrCollapseSimulationCommand;
        private ICommand editSimulationCommand;
        private ICommand enableOrUpdateSimulationCommand;
        private ICommand disableSimulationCommand;

        public MainViewModel(MobilePlugin plugin, LevelSimulationPluginUIMobileTexts texts, ISimulationService service)
            : base(plugin, texts)
        {
            // Throws at construction rather than on the first command, since every load, enable,
            // update and disable goes through the service.
            this.service = service ?? throw new ArgumentNullException(nameof(service));

            // Unlike the service, these collaborators are resolved from the plugin's IoC
            // container.
            popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            notificationService = Plugin.Context.IoCContainer.Resolve<INotificationService>();
            parameterFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            parameterEditor = Plugin.Context.IoCContainer.Resolve<ParameterEditor>();

            displayPrecision = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>().FloatingPointDecimals;

            Simulations = new ObservableCollection<SimulationViewModel>();
        }

        public ObservableCollection<SimulationViewModel> Simulations { get; }

        /// <summary>
        /// Computed on every read and never stored, so each method that changes an item's IsEnabled
        /// must raise PropertyChanged for it; otherwise bindings keep the old value.
        /// </summary>
        public bool IsSimulationEnabled => Simulations.Any(s => s.IsEnabled);

        public ICommand ExpandOrCollapseSimulationCommand => expandOrCollapseSimulationCommand
            ?? (expandOrCollapseSimulationCommand = new AsyncRelayCommand<SimulationViewModel>(ExpandOrCollapseSimulation, CanExpandOrCollapseSimulation));

        public ICommand EditSimulationCommand => editSimulationCommand
            ?? (editSimulationCommand = new AsyncRelayCommand<SimulationViewModel>(EditSimulation, CanEditSimulation));

        public ICommand EnableOrUpdateSimulationCommand => enableOrUpdateSimulationCommand
            ?? (enableOrUpdateSimulationCommand = new RelayCommand<SimulationViewModel>(EnableOrUpdateSimulation, CanEnableOrUpdateSimulation));

        /// <summary>
        /// Unlike the other commands, this one takes no item, because DisableSimulation looks up
        /// the enabled one itself.
        /// </summary>
        public ICommand DisableSimulationCommand => disableSimulationCommand
            ?? (disableSimulationCommand = new AsyncRelayCommand(ConfirmDisableSimulation, CanDisableSimulation));

        public override async Task Initialize()
        {
            await base.Initialize();

            (var opResult, var simulations) = await service.GetSimulations(false);
            if (opResult.IsSuccess)
            {
                foreach (var simulation in simulations)
                {
                    var viewModel = new SimulationViewModel(simulation, displayPrecision);
                    Simulations.Add(viewModel);

                    // Restores an already running simulation on screen. It is expanded, filled
                    // with the service's data and marked enabled, with no staged transaction and
                    // no popup.
                    if (simulation.IsEnabled)
                    {
                        viewModel.Expand(500);
                        viewModel.Update(simulation);
                        viewModel.Enable();

                        // Raised once for each enabled item inside the loop; IsSimulationEnabled
                        // is already true after the first one.
                        RaisePropertyChanged(nameof(IsSimulationEnabled));
                    }
                }
            }
        }

        protected override void SetupToolbar()
        {
            ToolbarConfig.NavigationItem = HMI.Controls.Mobile.Controls.Toolbar.NavigationItemType.Home;
            ToolbarConfig.Title = Texts.SimulationTitle.Value;
        }

        /// <summary>
        /// Acts on one item and may also touch two others: the first other enabled item and the
        /// first other expanded item, both found before anything changes. Example: A is enabled and
        /// expanded, and B.IsExpanded is true. The stop popup is shown; No collapses B. Yes stops A
        /// through DisableSimulation, then collapses A and fetches and expands B, which in turn
        /// starts B's staged enable.
        /// </summary>
        private async Task ExpandOrCollapseSimulation(SimulationViewModel simulation)
        {
            var enabledSimulation = Simulations.FirstOrDefault(s => s != simulation && s.IsEnabled);
            var expandedSimulation = Simulations.FirstOrDefault(s => s != simulation && s.IsExpanded);

            // The expand path runs when the item's IsExpanded is already true; when it is false,
            // the item is collapsed and reset.
            if (simulation.IsExpanded)
            {
                if (enabledSimulation is not null)
                {
                    var popupResult = await MainThreadInvokerHelper.InvokeAsync(ShowDisableSimulationPopup);
                    if (popupResult is not PopupResult.Yes)
                    {
                        CollapseSimulation(simulation);
                    }
                    else
                    {
                        // The running simulation is stopped before the other one is collapsed and
                        // this one expanded. If stopping fails, this one is collapsed again.
                        await DisableSimulation();
                        if (IsSimulationEnabled)
                        {
                            CollapseSimulation(simulation);
                            return;
                        }

                        if (expandedSimulation is not null)
                        {
                            CollapseSimulation(expandedSimulation);
                        }

                        await ExpandSimulation(simulation);
                    }
                }
                else
                {
                    if (expandedSimulation is not null)
                    {
                        CollapseSimulation(expandedSimulation);
                    }

                    await ExpandSimulation(simulation);
                }
            }
            else
            {
                // Staged transactions are dropped only when no other simulation is enabled; if
                // another one is enabled, the stage is left untouched.
                if (enabledSimulation is null)
                {
                    Plugin.TransactionStage.RemoveAll();
                }

                CollapseSimulation(simulation);
            }
        }

        /// <summary>
        /// Only read-only mode blocks this command; unlike edit and enable, the item need not be
        /// expanded and the parameter type is not checked.
        /// </summary>
        private bool CanExpandOrCollapseSimulation(object? parameter) => !IsReadOnlyMode;

        /// <summary>
        /// The item changes only after GetSimulation succeeds; on failure it keeps its state and an
        /// error notification is shown.
        /// </summary>
        private async Task ExpandSimulation(SimulationViewModel simulation)
        {
            (var opResult, var data) = await service.GetSimulation(simulation.Id);
            if (opResult.IsSuccess)
            {
                simulation.Expand();
                simulation.Update(data);

                // An item that is not yet running moves straight on to the staged, popup-confirmed
                // enable, which is started without awaiting.
                if (!simulation.IsEnabled)
                {
                    EnableSimulation(simulation);
                }
            }
            else
            {
                notificationService.ShowNotification(Texts.OperationFailed.Value, HMI.Controls.Mobile.Services.NotificationLevel.Error);
            }
        }

        /// <summary>
        /// Every collapse path in this class goes through here, so Collapse is always paired with
        /// Reset.
        /// </summary>
        private void CollapseSimulation(SimulationViewModel simulation)
        {
            simulation.Collapse();
            simulation.Reset();
        }

        private async Task EditSimulation(SimulationViewModel simulation)
        {
            // Built around the item's current value, with MinRange and MaxRange as bounds. The
            // lambda writes an accepted value straight into simulation.Value, which
            // EnableOrUpdateSimulation then sends.
            var parameter = parameterFactory.CreateFloatParameter(simulation.Name, simulation.Value, simulation.Unit,
                (double value) => simulation.Value = value,
                min: simulation.MinRange,
                max: simulation.MaxRange,
                setDefaultValues: false);

            var result = await parameterEditor.EditParameter(parameter);
            // On a false result nothing is sent to the service.
            if (result)
            {
                EnableOrUpdateSimulation(simulation);
            }
        }

        /// <summary>
        /// Editing needs an expanded item and no read-only mode; any other parameter type is
        /// refused.
        /// </summary>
        private bool CanEditSimulation(object? parameter) => parameter is SimulationViewModel s && !IsReadOnlyMode && s.IsExpanded;

        /// <summary>
        /// Chooses by IsEnabled: a stopped item is started through the confirm popup, while a
        /// running one only gets its new value through SetValue.
        /// </summary>
        private void EnableOrUpdateSimulation(SimulationViewModel simulation)
        {
            if (!simulation.IsEnabled)
            {
                EnableSimulation(simulation);
            }
            else
            {
                UpdateSimulation(simulation);
            }
        }

        private bool CanEnableOrUpdateSimulation(object? parameter) => parameter is SimulationViewModel s && !IsReadOnlyMode && s.IsExpanded;

        /// <summary>
        /// The service call runs only inside the staged callback, and only after the user confirms;
        /// any answer other than Yes returns OperationResult.Canceled() instead of calling the
        /// service.
        /// </summary>
        private async Task EnableSimulation(SimulationViewModel simulation)
        {
            var result = await Plugin.TransactionStage.AddDefaultTransaction(EnableOrUpdateSimulationTransactionId, async () =>
            {
                var popupResult = await MainThreadInvokerHelper.InvokeAsync(ShowEnableSimulationPopup);
                if (popupResult is PopupResult.Yes)
                {
                    return await service.EnableSimulation(simulation.Id, simulation.Value, false);
                }
                return OperationResult.Canceled();
            });

            // WasCancelled comes from the stage itself and is separate from a Cancelled status
            // inside Result; both end without a notification.
            if (result.WasCancelled)
            {
                return;
            }

            switch (result.Result.Status)
            {
                case RequestStatus.Success:
                    // Only a Success status marks the item enabled, so IsSimulationEnabled and the
                    // disable command follow the service's answer.
                    simulation.Enable();
                    RaisePropertyChanged(nameof(IsSimulationEnabled));

                    notificationService.ShowNotification(Texts.OperationCompleted.Value, HMI.Controls.Mobile.Services.NotificationLevel.Success);
                    break;
                case RequestStatus.Failure:
                    notificationService.ShowNotification(Texts.OperationFailed.Value, HMI.Controls.Mobile.Services.NotificationLevel.Error);
                    break;
                case RequestStatus.Cancelled:
                    return;
            }
        }

        /// <summary>
        /// Stages SetValue with the current value and shows no popup. Unlike EnableSimulation, it
        /// never changes item state, and any status other than Success or Failure passes through
        /// the switch silently.
        /// </summary>
        private async Task UpdateSimulation(SimulationViewModel simulation)
        {
            var result = await Plugin.TransactionStage.AddDefaultTransaction(EnableOrUpdateSimulationTransactionId, () =>
            {
                return service.SetValue(simulation.Id, simulation.Value);
            });

            if (result.WasCancelled)
            {
                return;
            }

            switch (result.Result.Status)
            {
                case RequestStatus.Success:
                    notificationService.ShowNotification(Texts.OperationCompleted.Value, HMI.Controls.Mobile.Services.NotificationLevel.Success);
                    break;
                case RequestStatus.Failure:
                    notificationService.ShowNotification(Texts.OperationFailed.Value, HMI.Controls.Mobile.Services.NotificationLevel.Error);
                    break;
            }
        }

        private async Task ConfirmDisableSimulation()
        {
            var popupResult = await MainThreadInvokerHelper.InvokeAsync(ShowDisableSimulationPopup);
            if (popupResult is PopupResult.Yes)
            {
                await DisableSimulation();
            }
        }

        /// <summary>
        /// First throws InvalidOperationException when no item is enabled, so callers must make
        /// sure one is: the command does so through CanDisableSimulation, and
        /// ExpandOrCollapseSimulation through its enabledSimulation check.
        /// </summary>
        private async Task DisableSimulation()
        {
            var simulation = Simulations.First(s => s.IsEnabled);

            var opResult = await service.DisableSimulation(simulation.Id, false);
            if (opResult.IsSuccess)
            {
                // Staged transactions and the item's enabled flag are cleared only after a
                // successful stop; on failure both stay as they were.
                Plugin.TransactionStage.RemoveAll();

                simulation.Disable();
                RaisePropertyChanged(nameof(IsSimulationEnabled));

                notificationService.ShowNotification(Texts.OperationCompleted.Value, HMI.Controls.Mobile.Services.NotificationLevel.Success);
            }
            else
            {
                notificationService.ShowNotification(Texts.OperationFailed.Value, HMI.Controls.Mobile.Services.NotificationLevel.Error);
            }
        }

        /// <summary>
        /// Requiring a running item also keeps the First call in DisableSimulation from throwing.
        /// </summary>
        private bool CanDisableSimulation() => !IsReadOnlyMode && IsSimulationEnabled;

        /// <summary>
        /// Asks the user to confirm entering simulation mode; only PopupResult.Yes lets
        /// EnableSimulation call the service.
        /// </summary>
        private Task<PopupResult> ShowEnableSimulationPopup()
        {
            var popupViewModel = new PopupViewModel()
            {
                DialogTitle = Texts.SimulationModeTitle.Value,
                DialogDescription = Texts.SimulationModeConfirmationMessage.Value,
                PositiveButtonText = Texts.ConfirmMessage.Value,
                CancelButtonText = Texts.CancelMessage.Value
            };

            return popupService.ShowPopup(popupViewModel);
        }

        /// <summary>
        /// Used by the disable command and by ExpandOrCollapseSimulation when another simulation is
        /// running; only PopupResult.Yes leads to DisableSimulation.
        /// </summary>
        private Task<PopupResult> ShowDisableSimulationPopup()
        {
            var popupViewModel = new PopupViewModel()
            {
                DialogTitle = Texts.StopSimulationPopupTitle.Value,
                DialogDescription = Texts.StopSimulationPopupDescription.Value,
                PositiveButtonText = Texts.StopSimulationPopupPositiveButton.Value,
                CancelButtonText = Texts.StopSimulationPopupNegativeButton.Value
            };

            return popupService.ShowPopup(popupViewModel);
        }
    }
}
