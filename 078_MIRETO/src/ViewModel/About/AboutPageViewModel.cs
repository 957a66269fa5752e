/*
 * Supplies the About page's localized labels, its fixed version and revision strings, and the
 * version of the assembly that defines IEnvironment. Four commands push pages through an
 * INavigationService resolved from DependencyService. Imprint, data privacy and contact info each
 * reuse LicenseDetailsPageViewModel, filled with a title and a localized body text, while the
 * licenses command pushes LicensesPage. The constructor requires a non-null LocalizationService
 * because every text property and the toolbar title read from it.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Core;
using MIRETO.ViewModels.Base;
using MIRETO.ViewModel.About;
using MIRETO.Services.Infrastructure;
using MIRETO.UI.Pages.About;
using MIRETO.Services;
using Xamarin.Forms;

namespace MIRETO.ViewModel.About
{
    /// <summary>
    /// Viewmodel of the <see cref="AboutPage"/>
    /// </summary>
    internal class AboutPageViewModel : BasePageViewModel
    {
        /// <summary>
        /// The label properties read this on every get rather than caching a string, so each
        /// binding read returns the current localized value.
        /// </summary>
        private readonly LocalizationService localization;

        /// <summary>
        /// Text displayed with the version label
        /// </summary>
        public string VersionLabel => localization.Texts.label_version.Value;

        /// <summary>
        /// This application's version
        /// </summary>
        public string Version => "3.1.1";
                   
        /// <summary>
        /// Text displayed with the revision label
        /// </summary>
        public string RevisionLabel => localization.Texts.label_revision.Value;

        /// <summary>
        /// This application's revision
        /// </summary>
        public string Revision => "6570";

        /// <summary>
        /// Text displayed with the HAT version label
        /// </summary>
        public string HATVersionLabel => localization.Texts.label_hat_version.Value;

        /// <summary>
        /// HAT version
        /// </summary>
        public string HATVersion { get; private set; } = "";

        /// <summary>
        /// Text displayed with the copyright label
        /// </summary>
        public string Copyright => localization.Texts.label_copyright.Value;

        /// <summary>
        /// Text of the Imprint button
        /// </summary>
        public string Imprint => localization.Texts.title_imprint.Value;

        /// <summary>
        /// Text for the Data privacy title
        /// </summary>
        public string DataPrivacy => localization.Texts.title_data_privacy.Value;

        /// <summary>
        /// Text for the ContactInfo title
        /// </summary>
        public string ContactInfo => localization.Texts.title_contact_info.Value;

        /// <summary>
        /// Text of the Licenses button
        /// </summary>
        public string Licenses => localization.Texts.title_licenses.Value;

        /// <summary>
        /// Each get of this property builds a new Command, and the command parameter is ignored.
        /// The detail page's title comes from Imprint and its body from the imprint text.
        /// </summary>
        public ICommand ShowImprint =>
            new Command(async (object item) =>
            {
                LicenseDetailsPageViewModel licenseDetailsPageViewModel = new LicenseDetailsPageViewModel();
                licenseDetailsPageViewModel.ToolbarConfig.TitleText = Imprint;
                licenseDetailsPageViewModel.LicenseData = localization.Texts.string_data_imprint_text.Value;

                // The navigation service is resolved when the command runs, not when the view
                // model is built.
                await DependencyService.Resolve<INavigationService>()
                      .PushAsync(new LicenseDetailsPage(licenseDetailsPageViewModel));
            });

        /// <summary>
        /// Same flow as ShowImprint, using the data privacy title and text.
        /// </summary>
        public ICommand ShowDataPrivacy =>
            new Command(async (object item) =>
            {
                LicenseDetailsPageViewModel licenseDetailsPageViewModel = new LicenseDetailsPageViewModel();
                licenseDetailsPageViewModel.ToolbarConfig.TitleText = DataPrivacy;
                licenseDetailsPageViewModel.LicenseData = localization.Texts.string_data_privacy_text.Value;

                await DependencyService.Resolve<INavigationService>()
                      .PushAsync(new LicenseDetailsPage(licenseDetailsPageViewModel));
            });

        /// <summary>
        /// Same flow as ShowImprint, using the contact info title and text.
        /// </summary>
        public ICommand ShowContactInfo =>
            new Command(async (object item) =>
            {
                LicenseDetailsPageViewModel licenseDetailsPageViewModel = new LicenseDetailsPageViewModel();
                licenseDetailsPageViewModel.ToolbarConfig.TitleText = ContactInfo;
                licenseDetailsPageViewModel.LicenseData = localization.Texts.string_contact_info_text.Value;

                await DependencyService.Resolve<INavigationService>()
                      .PushAsync(new LicenseDetailsPage(licenseDetailsPageViewModel));
            });

        /// <summary>
        /// Uses the parameterless Command overload, and the licenses page is created here without a
        /// view model argument.
        /// </summary>
        public ICommand ShowLicenses =>
            new Command(async () =>
            {
                await DependencyService.Resolve<INavigationService>()
                      .PushAsync(new LicensesPage());
            });

        public AboutPageViewModel(LocalizationService localization)
        {
            // Fails fast here, because the toolbar setup below and every text property dereference
            // localization.
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));

            ToolbarConfig.NavigationButton = NavigationButtonType.Menu;
            ToolbarConfig.TitleText = localization.Texts.title_about.Value;
            ToolbarConfig.HasProgressBar = false;
            ToolbarConfig.HasWhiteText = true;
            HATVersion = Assembly.GetAssembly(typeof(IEnvironment)).GetName().Version.ToString();
        }
    }
}
