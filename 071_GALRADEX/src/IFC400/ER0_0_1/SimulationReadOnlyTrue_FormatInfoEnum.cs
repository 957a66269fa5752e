/*
 * Holds the same members and values as SimulationReadOnlyFalse_FormatInfoEnum, as a separate type.
 */
namespace IFC400.ER0_0_1
{
    public enum SimulationReadOnlyTrue_FormatInfoEnum
    {
        SimulationReadOnlyFalse_Text = 0,
        SimulationReadOnlyTrue_Text = 1,
    }
}
