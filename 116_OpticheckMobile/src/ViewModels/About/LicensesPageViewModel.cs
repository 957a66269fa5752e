/*
 * Builds the license list for the licenses page and opens a detail page for a tapped entry. The
 * constructor reads every localized title and license text once and stores them as plain strings
 * in a fixed array of ListDataItem. The list is exposed to the view as an enumerable. The tap
 * command copies the chosen item's Title and Data into a new LicenseDetailsPageViewModel. It then
 * pushes LicenseDetailsPage through the navigation service that DependencyService resolves at tap
 * time.
 */
using HMI.Controls.Mobile.Controls.Toolbar;
using OpticheckMobile.Services;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.ViewModels.Base;
using System.Collections.Generic;
using System.Windows.Input;

namespace OpticheckMobile.ViewModels.About
{
    internal class LicensesPageViewModel : BasePageViewModel
    {
        /// <summary>
        /// Kept only for building the list and the toolbar title in the constructor.
        /// </summary>
        private readonly LocalizationService localization;
        /// <summary>
        /// Filled once in the constructor and never reassigned; the order of entries here is the
        /// order the list shows.
        /// </summary>
        private readonly ListDataItem[] licensedItems;

        /// <summary>
        /// Throws ArgumentNullException on a null localization service, so every later localization
        /// access can assume a value.
        /// </summary>
        public LicensesPageViewModel(LocalizationService localizationService)
        {
            localization = localizationService ?? throw new ArgumentNullException(nameof(localizationService));

            // Each Value is read now and stored as a string, so these entries keep the texts of
            // the language active at construction. For every entry, ItemName and Title hold the
            // same localized title, while Data holds the full license body that later appears on
            // the detail page.
            licensedItems = [
                new ListDataItem
                {
                    // This first entry is the only one whose Data comes from a shared license text
                    // key rather than from a key named after the entry.
                    ItemName = localization.Texts.license_ble_title.Value,
                    Title = localization.Texts.license_ble_title.Value,
                    Data =  localization.Texts.string_license_apache2.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_protobuf_title.Value,
                    Title = localization.Texts.license_protobuf_title.Value,
                    Data =  localization.Texts.license_protobuf_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_oxyplot_title.Value,
                    Title = localization.Texts.license_oxyplot_title.Value,
                    Data =  localization.Texts.license_oxyplot_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_skiasharp_title.Value,
                    Title = localization.Texts.license_skiasharp_title.Value,
                    Data =  localization.Texts.license_skiasharp_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_bouncyCastle_title.Value,
                    Title = localization.Texts.license_bouncyCastle_title.Value,
                    Data =  localization.Texts.license_bouncyCastle_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_autofac_title.Value,
                    Title = localization.Texts.license_autofac_title.Value,
                    Data =  localization.Texts.license_autofac_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_fluentvalidation_title.Value,
                    Title = localization.Texts.license_fluentvalidation_title.Value,
                    Data =  localization.Texts.license_fluentvalidation_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_handlebars_title.Value,
                    Title = localization.Texts.license_handlebars_title.Value,
                    Data =  localization.Texts.license_handlebars_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_carouselview_title.Value,
                    Title = localization.Texts.license_carouselview_title.Value,
                    Data =  localization.Texts.license_carouselview_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_asyncex_title.Value,
                    Title = localization.Texts.license_asyncex_title.Value,
                    Data =  localization.Texts.license_asyncex_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_realm_title.Value,
                    Title = localization.Texts.license_realm_title.Value,
                    Data =  localization.Texts.license_realm_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_webptouch_title.Value,
                    Title = localization.Texts.license_webptouch_title.Value,
                    Data =  localization.Texts.license_webptouch_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_sharpnadotabs_title.Value,
                    Title = localization.Texts.license_sharpnadotabs_title.Value,
                    Data =  localization.Texts.license_sharpnadotabs_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_simplexcel_title.Value,
                    Title = localization.Texts.license_simplexcel_title.Value,
                    Data =  localization.Texts.license_simplexcel_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_epplus_title.Value,
                    Title = localization.Texts.license_epplus_title.Value,
                    Data =  localization.Texts.license_epplus_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_prismcore_title.Value,
                    Title = localization.Texts.license_prismcore_title.Value,
                    Data =  localization.Texts.license_prismcore_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_systemValuetuple_title.Value,
                    Title = localization.Texts.license_systemValuetuple_title.Value,
                    Data =  localization.Texts.license_systemValuetuple_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_communitytoolkitmaui_title.Value,
                    Title = localization.Texts.license_communitytoolkitmaui_title.Value,
                    Data =  localization.Texts.license_communitytoolkitmaui_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_refractoredmvvmHelpers_title.Value,
                    Title = localization.Texts.license_refractoredmvvmHelpers_title.Value,
                    Data =  localization.Texts.license_refractoredmvvmHelpers_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_skiasharpextendeduimaui_title.Value,
                    Title = localization.Texts.license_skiasharpextendeduimaui_title.Value,
                    Data =  localization.Texts.license_skiasharpextendeduimaui_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_skiaSharpharfbuzz_title.Value,
                    Title = localization.Texts.license_skiaSharpharfbuzz_title.Value,
                    Data =  localization.Texts.license_skiaSharpharfbuzz_text.Value
                },
                new ListDataItem
                {
                    ItemName = localization.Texts.license_skiasharpviewsmauicontrols_title.Value,
                    Title = localization.Texts.license_skiasharpviewsmauicontrols_title.Value,
                    Data =  localization.Texts.license_skiasharpviewsmauicontrols_text.Value
                }];

            // Back navigation returns from the license list to the page that pushed it.
            ToolbarConfig.NavigationItem = NavigationItemType.Back;
            ToolbarConfig.Title = localization.Texts.title_licenses.Value;
        }

        /// <summary>
        /// Hands out the backing array typed as IEnumerable, so the view iterates the same
        /// instances the tap command later receives.
        /// </summary>
        public IEnumerable<ListDataItem> LicensedItems
        {
            get { return licensedItems; }
        }

        public ICommand ItemTapped
        {
            get
            {
                // Typed to ListDataItem, so the tapped item arrives as the command parameter. With
                // a null parameter, the null-conditional reads leave both Title and LicenseData
                // null, and the detail page is still pushed.
                return new Microsoft.Maui.Controls.Command<ListDataItem>(async (item) =>
                {
                    var vm = new LicenseDetailsPageViewModel();
                    vm.ToolbarConfig.Title = item?.Title;
                    vm.LicenseData = item?.Data;
                    
                    var navigationService = Microsoft.Maui.Controls.DependencyService.Resolve<INavigationService>();
                    // Each tap pushes a new detail page with its own view model; no page or view
                    // model is reused between taps.
                    await navigationService.PushAsync(new UI.Pages.About.LicenseDetailsPage(vm));
                });
            }
        }
    }

    /// <summary>
    /// One row of the license list. ItemTapped copies Title into the detail page's toolbar title
    /// and Data into its body text.
    /// </summary>
    internal class ListDataItem
    {
        public string ItemName { get; set; }

        public string Data { get; set; }

        public string Title { get; set; }
    }
}
