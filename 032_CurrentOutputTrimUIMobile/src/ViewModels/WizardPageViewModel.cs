/*
 * Provides the base of every wizard page view model. It holds the wizard, plugin, texts, page
 * contract and app settings, and offers hooks that MainViewModel calls when a page becomes
 * current. The generic form adds a typed PageContract for pages whose contract has its own
 * members.
 */
using BasicWizardService.Contract.Hmi;
using CurrentOutputTrim.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Utils;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using System;

namespace CurrentOutputTrim.UI.Mobile.ViewModels
{
    public abstract class WizardPageViewModel : NotificationObject
    {
        public virtual PageContract PageContract { get; private set; }
        public MainViewModel Wizard { get; private set; }
        public MobilePlugin Plugin { get; private set; }
        public CurrentOutputTrimUIMobileTexts Texts { get; private set; }
        public IAppSettingsService AppSettings { get; private set; }

        /// <summary>
        /// Every argument is required, and a null one throws ArgumentNullException. AppSettings is
        /// resolved from the plugin's container, so the plugin's Context must already be available.
        /// </summary>
        public WizardPageViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIMobileTexts texts, PageContract pageContract)
        {
            Wizard = wizard ?? throw new ArgumentNullException(nameof(wizard));
            Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
            Texts = texts ?? throw new ArgumentNullException(nameof(texts));
            PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
            AppSettings = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>();
        }

        public virtual void OnPageAppearing()
        {
        }

        /// <summary>
        /// The subtitle changes only when the contract has a title; otherwise the subtitle left by
        /// the previous page stays.
        /// </summary>
        public virtual void UpdateToolbar(IToolbarConfig currentToolbar)
        {
            if (PageContract.Title != null)
                currentToolbar.Subtitle = PageContract.Title.Value;
        }
        public virtual void OnPageChanged() 
        {
        }
    }

    public abstract class WizardPageViewModel<T> : WizardPageViewModel where T : PageContract
    {
        public WizardPageViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIMobileTexts texts, T pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            if (pageContract == null)
                throw new ArgumentNullException("pageContract");
            PageContract = pageContract;
        }

        /// <summary>
        /// The new keyword hides the base property instead of overriding it. Code holding a
        /// WizardPageViewModel, such as MainViewModel, reads the untyped contract while subclasses
        /// see T; both refer to the object passed to the constructors.
        /// </summary>
        public new T PageContract { get; private set; }
    }

}
