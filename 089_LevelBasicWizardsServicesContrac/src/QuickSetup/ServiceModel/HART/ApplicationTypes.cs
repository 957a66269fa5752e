/*
 * Twelve application kinds, from Storage at 0 through DemoSolid at 11.
 */
namespace LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART {
    public enum ApplicationTypes
    {
        Storage,
        Process,
        Agitator,
        Reactor,
        PlasticTank,
        SiloNarrow,
        Bunker,
        SiloLarge,
        Heap,
        StockPiles,
        DemoLiquid,
        DemoSolid
    }
}
