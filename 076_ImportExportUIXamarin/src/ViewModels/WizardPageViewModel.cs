/*
 * Base for wizard page view models. It holds the plugin, texts, page contract and shared wizard
 * state, each of which must be non-null. It adds a bindable read-only flag and appear and
 * disappear hooks that do nothing unless overridden. The generic subclass exposes the same
 * contract under its concrete type.
 */
using System;
using System.Threading.Tasks;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Utils;
using BasicWizardService.Contract.Hmi;

namespace ImportExport.UI.Xamarin.ViewModels
{
    internal class WizardPageViewModel
        : NotificationObject
    {
        private bool isReadOnly;

        public WizardPageViewModel(MobilePlugin plugin, Internationalization.ImportExportUIXamarinTexts texts,
            PageContract pageContract, ImportExportWizardState wizardState)
        {
            Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
            Texts = texts ?? throw new ArgumentNullException(nameof(texts));
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
            WizardState = wizardState ?? throw new ArgumentNullException(nameof(wizardState));
            // The contract is validated once at construction, before any appear hook has run.
            PageContract.ValidateData();
        }

        public MobilePlugin Plugin { get; }

        public ImportExport.UI.Xamarin.Internationalization.ImportExportUIXamarinTexts Texts { get; }

        public PageContract PageContract { get; }

        public ImportExportWizardState WizardState { get; }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set { SetProperty(ref isReadOnly, value); }
        }

        public virtual Task ViewAppearing()
        {
            return Task.CompletedTask;
        }

        public virtual Task ViewDisappearing()
        {
            return Task.CompletedTask;
        }
    }

    internal abstract class WizardPageViewModel<T>
        : WizardPageViewModel
        where T : PageContract
    {
        public WizardPageViewModel(MobilePlugin plugin, Internationalization.ImportExportUIXamarinTexts texts,
            T pageContract, ImportExportWizardState wizardState)
            : base(plugin, texts, pageContract, wizardState)
        {
            // This typed property hides the base one. Both hold the same instance, so code using
            // either sees the same contract. It is assigned here because the base property has no
            // setter reachable from subclasses.
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
        }

        public new T PageContract { get; private set; }
    }
}
