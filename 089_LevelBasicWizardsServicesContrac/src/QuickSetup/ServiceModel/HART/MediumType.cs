/*
 * Two medium kinds: Liquid is 0 and Solid is 1.
 */
namespace LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART {
    public enum MediumType
    {
        Liquid,
        Solid
    }
}
