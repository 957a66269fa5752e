/*
 * Serves as the base for the wizard page view models. It holds the plugin, texts, page contract
 * and shared wizard state, and defines the appear, disappear and reset hooks. OnPageDataChanged
 * revalidates the contract and then raises a navigation change on the shared state. ViewAppearing
 * calls it, so every page is validated when it is shown. The generic subclass exposes the same
 * contract under its concrete type.
 */
using BasicWizardService.Contract.Hmi;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Utils;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Mobile.Internationalization;
using System;
using System.Threading.Tasks;

namespace ImportExport.UI.Mobile.ViewModels
{
    internal class WizardPageViewModel : NotificationObject
    {
        private bool isReadOnly;

        /// <summary>
        /// All four arguments are required; a null throws ArgumentNullException.
        /// </summary>
        public WizardPageViewModel(MobilePlugin plugin, ImportExportUIMobileTexts texts, PageContract pageContract, ImportExportWizardState wizardState)
        {
            Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
            Texts = texts ?? throw new ArgumentNullException(nameof(texts));
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
            WizardState = wizardState ?? throw new ArgumentNullException(nameof(wizardState));
        }

        public MobilePlugin Plugin { get; }
        public ImportExportUIMobileTexts Texts { get; }
        public PageContract PageContract { get; }
        public ImportExportWizardState WizardState { get; }

        public bool IsReadOnly
        {
            get => isReadOnly;
            set => SetProperty(ref isReadOnly, value);
        }

        /// <summary>
        /// Both flags are read from the shared state each time, so they follow the action chosen on
        /// earlier pages.
        /// </summary>
        public bool IsImport => WizardState.ActionType == ActionType.Import;
        public bool IsExport => WizardState.ActionType == ActionType.Export;

        public virtual Task ViewAppearing()
        {
            OnPageDataChanged();
            return Task.CompletedTask;
        }

        public virtual Task ViewDisappearing()
        {
            return Task.CompletedTask;
        }

        public virtual void Reset()
        {
            PageContract.Reset();
        }

        /// <summary>
        /// ValidateData runs before RaiseNavigationChanged, so handlers of the navigation event run
        /// after the contract has been revalidated.
        /// </summary>
        protected virtual void OnPageDataChanged()
        {
            PageContract.ValidateData();
            WizardState.RaiseNavigationChanged();
        }
    }

    internal abstract class WizardPageViewModel<T> : WizardPageViewModel where T : PageContract
    {
        public WizardPageViewModel(MobilePlugin plugin, ImportExportUIMobileTexts texts, T pageContract, ImportExportWizardState wizardState)
            : base(plugin, texts, pageContract, wizardState)
        {
            // Stores the same object as the base class, typed as T. Code holding a base-typed
            // reference still sees the untyped PageContract, because this property hides it with
            // new.
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
        }

        public new T PageContract { get; }
    }
}
