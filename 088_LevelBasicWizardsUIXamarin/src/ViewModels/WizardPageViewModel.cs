/*
 * Provides the shared state and lifecycle of a wizard page: references to its wizard, plugin,
 * texts and page contract, the history footer, and the appear, appeared and disappear hooks that
 * WizardViewModel calls when it switches pages. The non-generic base lets the wizard hold pages of
 * mixed types in one array. The generic subclass adds a typed view of the same contract and fills
 * the history from the service. Error popups show the contract's page error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using BasicWizardService.Contract.Hmi;

namespace LevelBasicWizards.UI.Xamarin.ViewModels
{
    internal abstract class WizardPageViewModel : NotificationObject
    {
        public virtual PageContract PageContract { get; private set; }
        public WizardViewModel Wizard { get; private set; }
        public MobilePlugin Plugin { get; private set; }
        public LevelBasicWizardsUIXamarinTexts Texts { get; private set; }

        public WizardPageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, PageContract pageContract)
        {
            Wizard = wizard ?? throw new ArgumentNullException(nameof(wizard));
            Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
            Texts = texts ?? throw new ArgumentNullException(nameof(texts));
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
        }

        private IEnumerable<FooterItemViewModel> history;
        public IEnumerable<FooterItemViewModel> History
        {
            get => history;
            set
            {
                SetProperty(ref history, value);
                // HasHistory is computed, so its change must be raised by hand whenever History is
                // replaced.
                RaisePropertyChanged(nameof(HasHistory));
            }
        }
        
        /// <summary>
        /// Any() enumerates History, and with the deferred Select in the generic OnAppearing, each
        /// enumeration creates new footer items.
        /// </summary>
        public bool HasHistory => History != null && History.Any();

        public abstract void OnAppearing();

        public virtual void OnAppeared()
        {
            
        }

        public virtual Task OnDisappearing()
        {
            return Task.CompletedTask;
        }

        public bool IsFinalPage { get; protected set; }

        internal async Task ShowPageErrors()
        {
            // Falls back to the generic unknown-error text when the contract reports no specific
            // error.
            string message = PageContract.PageError != null ?
                PageContract.PageError.Value :
                Texts.UnknownError.Value;

            await Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
            {
                DialogTitle = Texts.Error.Value,
                DialogDescription = message,
                PositiveButtonText = Texts.PositivePopupButton.Value
            });
        }

        internal virtual void OnPluginClosed()
        {
            // The returned task is not awaited, so closing does not wait for a page's cleanup to
            // finish.
            OnDisappearing();
        }
    }

    internal abstract class WizardPageViewModel<TService, TPage> : WizardPageViewModel
        where TService : class, BasicWizardService.Contract.ServiceModel.IBasicWizardService
        where TPage : PageContract
    {
        public WizardPageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, TPage pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // Stores the same contract in the typed property that hides the base one; code holding
            // the base type still reads the base property, which the base constructor set.
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
        }

        public new TPage PageContract { get; private set; }

        public override void OnAppearing()
        {
            // The history comes from the TService instance the plugin provides, for this page's
            // contract.
            History = Plugin.GetService<TService>().GetHistoryItems(PageContract).Select(item => new FooterItemViewModel()
            {
                Label = item.Label,
                Value = item.Value
            });
        }
    }
}
