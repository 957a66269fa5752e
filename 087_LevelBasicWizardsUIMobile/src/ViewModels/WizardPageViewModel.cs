using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core.IoCContainer;
using LevelBasicWizards.UI.Mobile.Internationalization;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    /// <summary>
    /// Base class for all screens displayed on the ui. Contains bases properties for the Wizard initialization.
    /// </summary>
    internal abstract class WizardPageViewModel : NotificationObject
    {
        /// <summary>
        /// Gets an instance of the <see cref="PageContract"/> linked to this instance
        /// </summary>
        public virtual PageContract PageContract { get; private set; }

        /// <summary>
        /// Gets the wizard view model that initialized this page
        /// </summary>
        public WizardViewModel Wizard { get; private set; }

        /// <summary>
        /// Gets the plugin that initialized this instance
        /// </summary>
        public MobilePlugin Plugin { get; private set; }

        /// <summary>
        /// Defines an instance of the <see cref="LevelBasicWizardsUIMobileTexts"/> from where ui text resources are read.
        /// </summary>
        public LevelBasicWizardsUIMobileTexts Texts { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="WizardPageViewModel"/>
        /// </summary>
        /// <param name="wizard">The wizard view model initializing this popup</param>
        /// <param name="plugin">The plugin used by the screen initializing this page</param>
        /// <param name="texts">A instance of the <see cref="LevelBasicWizardsUIMobileTexts"/> from where ui text resources are read.</param>
        /// <param name="pageContract">The page contracts linked to this instance. If this is derived from IWithNextPageContract then a non-null NextPage property must be defined</param>
        public WizardPageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts, PageContract pageContract)
        {
            // All four dependencies are required, and a missing one fails at construction instead
            // of on first use.
            Wizard = wizard ?? throw new ArgumentNullException(nameof(wizard));
            Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
            Texts = texts ?? throw new ArgumentNullException(nameof(texts));
            // This sets the base property. The generic subclass hides it with a typed property of
            // the same name, so both have to be assigned to the same contract.
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
        }

        /// <summary>
        /// Gets an instance of the history view to be placed on the footer.
        /// </summary>
        public IEnumerable<FooterItemViewModel> History
        {
            get => history;
            set
            {
                // HasHistory is computed from History, so it has to be announced whenever History
                // changes or bindings on it would not refresh.
                SetProperty(ref history, value);
                RaisePropertyChanged(nameof(HasHistory));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the plugin page contract has items for the history
        /// </summary>
        public bool HasHistory => History != null && History.Any();

        /// <summary>
        /// Defines the history as a set of items to be represented on the history view. This collection may be null
        /// </summary>
        private IEnumerable<FooterItemViewModel> history;

        /// <summary>
        /// Executed when the user navigates to this page
        /// </summary>
        public abstract void OnAppearing();

        /// <summary>
        /// Executed when the page appears
        /// </summary>
        public virtual void OnAppeared() { }

        /// <summary>
        /// Executed when the page is hidden, which means the <see cref="MobilePlugin"/>
        /// is about to show another screen. Is not executed when a screen is closed,
        /// for screen closing callback use <see cref="OnClosing"/> method.
        /// </summary>
        /// <returns>A Task object that can be awaited</returns>
        public virtual Task OnDisappearing()
        {
            // The default does nothing. OnClosing calls this by default, so an override here also
            // runs on close unless OnClosing is overridden too.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Gets a value indicating whether this is the last page of all pages on the wizard
        /// </summary>
        public bool IsFinalPage
        {
            get;
            protected set;
        }

        /// <summary>
        /// Executed whenever the wizard finished initializing this instance and the user is about to view its contents. 
        /// Used to display errors, warning messages or other message from the PageContract.
        /// </summary>
        /// <remarks>
        /// This method is called just before the OnAppearing call.
        /// </remarks>
        /// <returns>A Task object that can be awaited</returns>
        internal async Task ShowPageErrors()
        {
            // When the contract has no error text, a generic unknown-error text is shown, so the
            // popup is never left without a description.
            var message = PageContract.PageError != null ? PageContract.PageError.Value : Texts.UnknownError.Value;
            // The popup service is resolved from the container on every call rather than kept. The
            // task finishes when ShowPopup's task finishes.
            await Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
            {
                DialogTitle = Texts.Warning.Value,
                DialogDescription = message,
                PositiveButtonText = Texts.PositivePopupButton.Value
            });
        }

        /// <summary>
        /// Called each time the page is shown. The default clears the toolbar items an earlier
        /// page may have set; pages with their own items override this.
        /// </summary>
        public virtual void UpdateToolbar(IToolbarConfig currentToolbar)
        {
            currentToolbar.ResetSlots(ToolbarSlot.First, ToolbarSlot.Options);
        }

        /// <summary>
        /// Executed by the screen host when the user selects the show options callback
        /// </summary>
        /// <returns>Task that can be awaited</returns>
        internal virtual Task ShowPageOptions()
        {
            // The default shows nothing. Pages with an options menu override this.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Executed by the screen host when the screen is about to be closed
        /// </summary>
        /// <returns>Task that can be awaited</returns>
        internal virtual Task OnClosing()
        {
            // Closing reuses the disappearing logic, so cleanup written in OnDisappearing also
            // runs when the screen closes, even though the host does not call OnDisappearing
            // itself then.
            return OnDisappearing();
        }
    }

    /// <summary>
    /// Base class for all screens displayed on the ui. Can be used inside the BasicWizard system plugin.
    /// </summary>
    /// <typeparam name="TService">An implementation if the IBasicWizardService interface. Used to obtain history items.</typeparam>
    /// <typeparam name="TPage">The type of page contract this view model will be linked to</typeparam>
    internal abstract class WizardPageViewModel<TService, TPage> : WizardPageViewModel
       where TService : class, IBasicWizardService
       where TPage : PageContract
    {
        /// <summary>
        /// Gets an instance of the <see cref="PageContract"/> linked to this instance cast explicitly 
        /// to the <typeparamref name="TPage"/> which is known.
        /// </summary>
        public new TPage PageContract { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="WizardPageViewModel"/>
        /// </summary>
        /// <param name="wizard">The wizard view model initializing this popup</param>
        /// <param name="plugin">The plugin used by the screen initializing this page</param>
        /// <param name="texts">A instance of the <see cref="LevelBasicWizardsUIMobileTexts"/> from where ui text resources are read.</param>
        /// <param name="pageContract">The page contracts linked to this instance. If this is derived from IWithNextPageContract then a non-null NextPage property must be defined</param>
        public WizardPageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts, TPage pageContract) : base(wizard, plugin, texts, pageContract)
        {
            // The same contract is kept again as TPage, so subclasses can use its specific members
            // without casting. The null check repeats the base check only for this typed copy.
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
        }

        /// <summary>
        /// Executed when the user navigates to this page. Loads the history items of this page.
        /// </summary>
        public override void OnAppearing()
        {
            // Select is deferred, so footer items are built each time History is enumerated.
            // HasHistory's Any also enumerates it and goes back to the history source again. A
            // null result from GetHistoryItems throws here.
            History = Plugin.GetService<TService>().GetHistoryItems(PageContract).Select(item => new FooterItemViewModel() { Label = item.Label, Value = item.Value });
        }
    }
}
