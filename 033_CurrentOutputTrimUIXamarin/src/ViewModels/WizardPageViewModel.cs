/*
 * Serves as the base for every wizard page. It holds the wizard, plugin, text table, page contract
 * and app settings, requires the first four to be non-null, and offers hooks the wizard calls when
 * a page becomes current. The generic subclass adds a PageContract typed as the concrete contract.
 */
using System;
using BasicWizardService.Contract.Hmi;
using CurrentOutputTrim.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Utils;
using HMI.Core.IoCContainer;
using HMI.Runtime.Xamarin.Services;

namespace CurrentOutputTrim.UI.Xamarin.ViewModels
{
	public abstract class WizardPageViewModel : NotificationObject
	{
		public virtual PageContract PageContract { get; private set; }

		public MainViewModel Wizard { get; private set; }

		public MobilePlugin Plugin { get; private set; }

		public CurrentOutputTrimUIXamarinTexts Texts { get; private set; }

		public IAppSettingsService AppSettings { get; private set; }

		public WizardPageViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIXamarinTexts texts, PageContract pageContract)
		{
			Wizard = wizard ?? throw new ArgumentNullException(nameof(wizard));
			Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
			Texts = texts ?? throw new ArgumentNullException(nameof(texts));
			PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
			// Resolved once per page, at construction.
			AppSettings = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>();
		}

		public virtual void OnPageAppearing()
		{

		}

		public virtual void UpdateToolbar(IToolbarConfig currentToolbar)
		{
			// When there is no title, the previous subtitle is left in place.
			if (PageContract.Title != null)
				currentToolbar.Subtitle = PageContract.Title.Value;
		}

		public virtual void OnPageChanged()
		{
		}
	}

	public abstract class WizardPageViewModel<T> : WizardPageViewModel
		where T : PageContract
	{
		public WizardPageViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIXamarinTexts texts, T pageContract)
			: base(wizard, plugin, texts, pageContract)
		{
			// This hides the base property with the typed one; both point to the same instance,
			// and code holding a WizardPageViewModel reference reads the base one.
			PageContract = pageContract ?? throw new ArgumentNullException(nameof(pageContract));
		}

		public new T PageContract { get; private set; }
	}
}
