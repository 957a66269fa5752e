/*
 * Groups passed to SetAndGetParameters (tank, current output and additional), numbered 0 to 2.
 */
namespace LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART {
    public enum ParametersSet
    {
        TankParameters,
        CurrentOutputParameters,
        AdditionalParameters
    }
}
