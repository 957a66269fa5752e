/*
 * Shows one adjustment page of the quick-setup wizard. The page contract's arguments become
 * editable parameter view models, and its optional image data supplies an image file name and
 * legend entries. OnAppearing rebuilds all three bound properties from the contract. It runs at
 * construction, again whenever the wizard's ChangePage shows this page, and after each confirmed
 * edit. Edits go through a resolved ParameterEditor, and a confirmed edit refreshes the page and
 * has the wizard revalidate it. After the base page options, a conversion-options popup may
 * follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using LevelBasicWizards.UI.Mobile.Internationalization;
using LevelBasicWizards.UI.Mobile.Utils;
using LevelBasicWizards.UI.Mobile.Views.QuickSetup;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    class AdjustmentsViewModel : WizardPageViewModel<IQuickSetupService, AdjustmentPageContract>
    {
        public AdjustmentsViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts, AdjustmentPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // Fills the properties at construction so the page has data before the wizard first
            // shows it, and ChangePage calls OnAppearing again on display.
            OnAppearing();
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            var factory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            this.Parameters = PageContract.Arguments.Select(arg => arg.ToViewModelWithValueSetter(factory)).ToCustomObservableCollection();
            this.ImageFile = PageContract.ImageData?.FileName;
            // If ImageData is null, the whole chain short-circuits, so both ImageFile and
            // LegendItems become null rather than empty. Otherwise each legend entry maps its
            // Value to Id and its Name text to Text.
            this.LegendItems = PageContract.ImageData?.Legend.AllValues.Select(
                entry => new LegendItemViewModel
                {
                    Id = entry.Value,
                    Text = entry.Name.Value,
                }).ToCustomObservableCollection();
        }

        public IEnumerable<IParameterViewModel> Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                SetProperty(ref parameters, value);
            }
        }

        public string ImageFile
        {
            get
            {
                return imageFile;
            }
            set
            {
                SetProperty(ref imageFile, value);
            }
        }

        public IEnumerable<ILegendItemViewModel> LegendItems
        {
            get
            {
                return legendItems;
            }
            set
            {
                SetProperty(ref legendItems, value);
            }
        }

        public ICommand EditParameterCommand => editParameterCommand
            ?? (editParameterCommand = new AsyncRelayCommand<IParameterViewModel>(async (param) =>
            {
                var editor = Plugin.Context.IoCContainer.Resolve<ParameterEditor>();
                // Only a confirmed edit refreshes the page. OnAppearing rebuilds Parameters from
                // the updated contract, then CheckErrors revalidates the page, sets the wizard's
                // HasErrors and re-evaluates whether Next may execute.
                if (await editor.EditParameter(param))
                {
                    OnAppearing();
                    this.Wizard.CheckErrors(this);
                }
            }));

        internal override async Task ShowPageOptions()
        {
            await base.ShowPageOptions();
            // The popup needs conversion support for the current application type and at least one
            // of the two option sets; otherwise only the base page options are shown.
            if (PageContract.IsConversionSupportedForCurrentApplicationType())
            {
                if (PageContract.AreConversionWantedOptionsAvailable() || PageContract.AreConversionOptionsAvailable())
                {
                    var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
                    var popupViewModel = new ConversionOptionsPopupViewModel(PageContract)
                    {
                        IsTitleVisible = false,
                        PositiveButtonText = Texts.PositivePopupButton.Value,
                        IsConversionWantedText = Texts.IsConversionWantedPopupText.Value,
                        ConversionOptionsText = Texts.ConversionOptionsPopupText.Value
                    };
                    // Awaited, so the wizard's ChangePage waits for the popup to close before its
                    // page-changed handling runs.
                    await popupService.ShowPopup(new ConversionOptionsPopupView(popupViewModel));
                }
            }
        }

        private IEnumerable<IParameterViewModel> parameters;

        private string imageFile;

        private IEnumerable<ILegendItemViewModel> legendItems;

        private AsyncRelayCommand<IParameterViewModel> editParameterCommand;
    }
}
