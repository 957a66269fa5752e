using System.Threading.Tasks;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
using LevelBasicWizards.UI.Mobile.Internationalization;

namespace LevelBasicWizards.UI.Mobile;

/// <summary>
/// Plugin for the conversion-table wizard: watches IConversionTableService, loads its
/// configuration, connects its dialogs and opens the main page.
/// </summary>
public class EntryPointConversionTable : MobilePlugin
{
    protected override async Task OnStarted()
    {
        // Monitor d'accès aux services externes
        MonitorServiceCommunication<IConversionTableService>();

        // Obtention du service pour le paramétrage :
        var server = GetService<IConversionTableService>();

        // Paramétrage :
        // ~~~~~~~~~~~~~
        server.InitializeServiceConfiguration();
        // The configuration must be read before the view model is created, so the dialogs start
        // from the values just loaded rather than from the defaults set by
        // InitializeServiceConfiguration.
        await server.ReadConfiguration();

        // Mise en place des dialogues utilisateur :
        // ~~~~~~~~~~~~~~~~~~~~~
        ViewModels.ConversionTable.MainViewModel viewModel = new(this, Context.TextResourceManager.LevelBasicWizardsUIMobileTexts());
        // Référencement du module UserInteraction :
        server.UserInteraction = viewModel;

        // Affichage de l'IHM :
        // ~~~~~~~~~~~~~~~~~~~~
        var mainView = new Views.ConversionTable.MainView(viewModel);
        // The service's UserInteraction is set before the page is shown, so any request the
        // service raises once the page is visible already reaches this view model.
        await NavigateToAsync(mainView, false);
    }
}

/// <summary>
/// Same start-up order as the conversion-table plugin, for the quick-setup wizard and
/// IQuickSetupService.
/// </summary>
public class EntryPointQuickSetup : MobilePlugin
{
    protected override async Task OnStarted()
    {
        // Monitor d'accès aux services externes
        MonitorServiceCommunication<IQuickSetupService>();

        // Obtention du service pour le paramétrage :
        var server = GetService<IQuickSetupService>();

        // Paramétrage :
        // ~~~~~~~~~~~~~
        server.InitializeServiceConfiguration();
        await server.ReadConfiguration();

        // Mise en place des dialogues utilisateur :
        // ~~~~~~~~~~~~~~~~~~~~~
        ViewModels.QuickSetup.MainViewModel viewModel = new(this, Context.TextResourceManager.LevelBasicWizardsUIMobileTexts());
        // Référencement du module UserInteraction :
        server.UserInteraction = viewModel;

        // Affichage de l'IHM :
        // ~~~~~~~~~~~~~~~~~~~~
        var mainView = new Views.QuickSetup.MainView(viewModel);
        await NavigateToAsync(mainView, false);
    }
}
