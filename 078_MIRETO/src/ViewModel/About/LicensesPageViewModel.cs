/*
 * Builds the list of third-party license entries for the licenses page and opens a detail page for
 * the entry the user taps. The constructor fills a fixed array of ListDataItem from localized
 * texts, then sets the toolbar to a back button and the licenses title. LicensedItems exposes that
 * array. ItemTapped copies the tapped item's title and text into a new LicenseDetailsPageViewModel
 * and pushes it through the navigation service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using MIRETO.ViewModels.Base;
using MIRETO.ViewModels.About;
using MIRETO.UI.Pages.About;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using Xamarin.Forms;
using HMI.Controls.Xamarin.Controls.Toolbar;

namespace MIRETO.ViewModel.About
{
    /// <summary>
    /// Viewmodel of the <see cref="LicensesPage"/>
    /// </summary>
    internal class LicensesPageViewModel : BasePageViewModel
    {
        private readonly LocalizationService localization;
        /// <summary>
        /// Built once in the constructor, with each localized text read into a plain string at that
        /// moment. A later change in localization is not reflected until a new view model is
        /// created.
        /// </summary>
        private readonly ListDataItem[] licensedItems;

        /// <summary>
        /// A null service throws ArgumentNullException at once, since the array and toolbar title
        /// below read from it.
        /// </summary>
        public LicensesPageViewModel(LocalizationService localizationService)
        {
            localization = localizationService ?? throw new ArgumentNullException(nameof(localizationService));

            // Array order is the display order. ItemName and Title share the same text, so the
            // list name and the detail page title match. The first entry's body comes from
            // string_license_apache2 rather than from a text named after that entry.
            licensedItems = new ListDataItem[]
            {
                new ListDataItem() {ItemName = localization.Texts.license_ble_title.Value, Title = localization.Texts.license_ble_title.Value, Data = localization.Texts.string_license_apache2.Value},
                new ListDataItem() {ItemName = localization.Texts.license_protobuf_title.Value, Title = localization.Texts.license_protobuf_title.Value, Data = localization.Texts.license_protobuf_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_oxyplot_title.Value, Title = localization.Texts.license_oxyplot_title.Value, Data = localization.Texts.license_oxyplot_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_ffimageloading_title.Value, Title = localization.Texts.license_ffimageloading_title.Value, Data = localization.Texts.license_ffimageloading_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_skiasharp_title.Value, Title = localization.Texts.license_skiasharp_title.Value, Data = localization.Texts.license_skiasharp_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_bouncyCastle_title.Value, Title = localization.Texts.license_bouncyCastle_title.Value, Data = localization.Texts.license_bouncyCastle_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_autofac_title.Value, Title = localization.Texts.license_autofac_title.Value, Data = localization.Texts.license_autofac_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_fluentvalidation_title.Value, Title = localization.Texts.license_fluentvalidation_title.Value, Data = localization.Texts.license_fluentvalidation_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_lottie_title.Value, Title = localization.Texts.license_lottie_title.Value, Data = localization.Texts.license_lottie_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_filepicker_title.Value, Title = localization.Texts.license_filepicker_title.Value, Data = localization.Texts.license_filepicker_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_pancakeview_title.Value, Title = localization.Texts.license_pancakeview_title.Value, Data = localization.Texts.license_pancakeview_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_xamarin_essentials_title.Value, Title = localization.Texts.license_xamarin_essentials_title.Value, Data = localization.Texts.license_xamarin_essentials_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_handlebars_title.Value, Title = localization.Texts.license_handlebars_title.Value, Data = localization.Texts.license_handlebars_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_carouselview_title.Value, Title = localization.Texts.license_carouselview_title.Value, Data = localization.Texts.license_carouselview_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_asyncex_title.Value, Title = localization.Texts.license_asyncex_title.Value, Data = localization.Texts.license_asyncex_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_currentactivity_title.Value, Title = localization.Texts.license_currentactivity_title.Value, Data = localization.Texts.license_currentactivity_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_realm_title.Value, Title = localization.Texts.license_realm_title.Value, Data = localization.Texts.license_realm_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_ttgsnackbar_title.Value, Title = localization.Texts.license_ttgsnackbar_title.Value, Data = localization.Texts.license_ttgsnackbar_text.Value},
                new ListDataItem() {ItemName = localization.Texts.license_webptouch_title.Value, Title = localization.Texts.license_webptouch_title.Value, Data = localization.Texts.license_webptouch_text.Value},
            };

            // Back button and localized title, set after the list so that a failing text lookup in
            // the array stops construction before any toolbar state changes.
            ToolbarConfig.NavigationButton = NavigationButtonType.Back;
            ToolbarConfig.TitleText = localization.Texts.title_licenses.Value;
        }
        
        /// <summary>
        /// Collection that contains all licensed items
        /// </summary>
        public IEnumerable<ListDataItem> LicensedItems => licensedItems;

        /// <summary>
        /// Command to be triggered when the item is tapped
        /// </summary>
        public ICommand ItemTapped =>
            new Command<ListDataItem>(async (ListDataItem item) =>
            {
                // A fresh detail view model is created for each tap. The null-conditional access
                // leaves the title and body null, instead of throwing, when the command runs with
                // a null parameter.
                LicenseDetailsPageViewModel licenseDetailsPageViewModel = new LicenseDetailsPageViewModel();
                licenseDetailsPageViewModel.ToolbarConfig.TitleText = item?.Title;
                licenseDetailsPageViewModel.LicenseData = item?.Data;

                // Resolved on each execution. The detail page receives the prepared view model
                // through its constructor.
                await DependencyService.Resolve<INavigationService>()
                      .PushAsync(new LicenseDetailsPage(licenseDetailsPageViewModel));
            });
    }
}
