/*
 * Shows the quick-setup adjustment arguments as editable parameters, along with an optional image
 * and its legend, all taken from the page contract. OnAppearing builds these from the contract and
 * runs once in the constructor so the properties are filled before the page first appears. After
 * each successful edit, EditParameterCommand rebuilds everything from the contract and asks the
 * wizard to re-check the page for errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Content.ViewModels;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Parameters;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using LevelBasicWizards.UI.Xamarin.Utils;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
using Xamarin.CommunityToolkit.ObjectModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup
{
    internal class AdjustmentsViewModel : WizardPageViewModel<IQuickSetupService, AdjustmentPageContract>
    {
        private IEnumerable<IParameterViewModel> parameters;
        private string imageFile;
        private IEnumerable<ILegendItemViewModel> legendItems;
        private AsyncCommand<IParameterViewModel> editParameterCommand;

        public AdjustmentsViewModel(WizardViewModel wizard, HMI.Controls.Xamarin.Navigation.MobilePlugin plugin,
            LevelBasicWizardsUIXamarinTexts texts, AdjustmentPageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
            // Fills Parameters, ImageFile and LegendItems at construction instead of leaving them
            // null until the page appears.
            OnAppearing();
       }
        public override void OnAppearing()
        {
            base.OnAppearing();
            var factory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            // Left as a deferred LINQ query. Each enumeration by the view calls
            // ToViewModelWithValueSetter again and yields new view model instances.
            Parameters = PageContract.Arguments
                .Select(arg => arg.ToViewModelWithValueSetter(factory));
            // A missing ImageData leaves both ImageFile and LegendItems null. Legend itself is not
            // null-checked.
            ImageFile = PageContract.ImageData?.FileName;
            // Materialised with ToArray, so the legend items are created once per rebuild.
            LegendItems = PageContract.ImageData?.Legend.AllValues.Select(entry => new LegendItemViewModel { Id = entry.Value, Text = entry.Name.Value }).ToArray();
        }

        public IEnumerable<IParameterViewModel> Parameters
        {
            get => parameters;
            set => SetProperty(ref parameters, value);
        }

        public string ImageFile
        {
            get => imageFile;
            set => SetProperty(ref imageFile, value);
        }

        public IEnumerable<ILegendItemViewModel> LegendItems
        {
            get => legendItems;
            set => SetProperty(ref legendItems, value);
        }

        public ICommand EditParameterCommand => editParameterCommand ??= new AsyncCommand<IParameterViewModel>(async (param) =>
                                   {
                                       var parmaterEditor = Plugin.Context.IoCContainer.Resolve<HMI.Controls.Xamarin.Parameters.ParameterEditor>();
                                       // Only a true result triggers the rebuild and the error
                                       // check; otherwise the page is left unchanged.
                                       var result = await parmaterEditor.EditParameter(param);
                                       if (result)
                                       {
                                           OnAppearing();
                                           Wizard.CheckErrors(this);
                                       }
                                   });
    }
}
