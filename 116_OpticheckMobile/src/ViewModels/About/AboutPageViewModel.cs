/*
 * Backs the About page with localized labels, the app version and the version of the assembly that
 * defines IEnvironment. It also offers commands that open detail pages. Imprint, data privacy and
 * contact info all reuse LicenseDetailsPage: each gets a fresh LicenseDetailsPageViewModel whose
 * toolbar title and body text come from localization. Licenses instead opens LicensesPage. Every
 * command resolves INavigationService through DependencyService at the moment it runs, not when
 * the view model is built.
 */
using System.Windows.Input;
using OpticheckMobile.UI.Pages.About;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility;
using HMI.Core;
using System.Reflection;
using HMI.Controls.Mobile.Controls.Toolbar;
using OpticheckMobile.Services;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.ViewModels.Base;

namespace OpticheckMobile.ViewModels.About
{
    internal class AboutPageViewModel : BasePageViewModel
    {
        private readonly LocalizationService localization;

        #region Constructors

        /// <summary>
        /// Throws ArgumentNullException on a null localization service before anything else is set
        /// up. The toolbar is then set to a Home navigation item with the localized About title and
        /// no progress bar.
        /// </summary>
        public AboutPageViewModel(LocalizationService localization)
        {
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));

            ToolbarConfig.NavigationItem = NavigationItemType.Home;
            ToolbarConfig.Title = localization.Texts.title_about.Value;
            ToolbarConfig.HasProgressBar = false;

            // HATVersion is read once here from the assembly that defines IEnvironment, and its
            // setter is private, so it stays fixed for the life of this instance.
            var assembly = Assembly.GetAssembly(typeof(IEnvironment));
            HATVersion = assembly.GetName().Version.ToString();
        }

        #endregion Constructors

        #region Properties

        public string VersionLabel => localization.Texts.label_version.Value;

        public string Version
        {
            get
            {
                // Joins the app version string and build string with a dot. For example, version
                // "2.3" with build "45" shows as "2.3.45".
                return Microsoft.Maui.ApplicationModel.AppInfo.VersionString + "." + Microsoft.Maui.ApplicationModel.AppInfo.BuildString;
            }
        }

        public string HATVersionLabel => localization.Texts.label_hat_version.Value;

        public string HATVersion { get; private set; } = "";

        public string Copyright => localization.PrivateLabelTexts.label_copyright.Value;

        public string DataPrivacy => localization.Texts.title_data_privacy.Value;
        
        public string ContactInfo => localization.Texts.title_contact_info.Value;

        public string Licenses => localization.Texts.title_licenses.Value;

        public string Imprint => localization.Texts.title_imprint.Value;

        #endregion Properties

        #region Commands

        /// <summary>
        /// Each read of this property builds a new Command, and the command parameter item is
        /// ignored.
        /// </summary>
        public ICommand ShowImprint
        {
            get
            {
                return new Command(async (item) =>
                {
                    var initData = new LicenseDetailsPageViewModel();
                    initData.ToolbarConfig.Title = Imprint;
                    // The imprint body comes from the private-label text set, while the title
                    // reuses the localized Imprint label.
                    initData.LicenseData = localization.PrivateLabelTexts.string_data_imprint_text.Value;
                    
                    // Resolved when the command executes, so the navigation service must be
                    // registered by then.
                    var navigationService = Microsoft.Maui.Controls.DependencyService.Resolve<INavigationService>();
                    await navigationService.PushAsync(new LicenseDetailsPage(initData));
                });
            }
        }

        public ICommand ShowDataPrivacy
        {
            get
            {
                return new Command(async (item) =>
                {
                    var initData = new LicenseDetailsPageViewModel();
                    string productName = Microsoft.Maui.ApplicationModel.AppInfo.Name;
                    initData.ToolbarConfig.Title = DataPrivacy;
                    // The privacy template receives the app name six times, as arguments {0}
                    // through {5}. A placeholder index above 5 in the localized text would make
                    // string.Format throw a FormatException.
                    initData.LicenseData = string.Format(localization.PrivateLabelTexts.string_data_privacy_text.Value, productName, productName, productName, productName, productName, productName);

                    var navigationService = Microsoft.Maui.Controls.DependencyService.Resolve<INavigationService>();
                    await navigationService.PushAsync(new LicenseDetailsPage(initData));
                });
            }
        }

        public ICommand ShowContactInfo
        {
            get
            {
                return new Command(async (item) =>
                {
                    var initData = new LicenseDetailsPageViewModel();
                    initData.ToolbarConfig.Title = ContactInfo;
                    // Contact info follows the same pattern as the imprint, using the
                    // private-label contact text as the body.
                    initData.LicenseData = localization.PrivateLabelTexts.string_contact_info_text.Value;

                    var navigationService = Microsoft.Maui.Controls.DependencyService.Resolve<INavigationService>();
                    await navigationService.PushAsync(new LicenseDetailsPage(initData));
                });
            }
        }

        public ICommand ShowLicenses
        {
            get
            {
                // Uses the parameterless Command overload and builds LicensesPage directly,
                // without passing a view model from here.
                return new Command(async () =>
                {
                    var navigationService = Microsoft.Maui.Controls.DependencyService.Resolve<INavigationService>();
                    await navigationService.PushAsync(new LicensesPage());
                });
            }
        }

        #endregion Commands
    }
}
