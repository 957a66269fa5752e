/*
 * Names codes 0 and 1; SimulationReadOnlyTrue_FormatInfoEnum has identical members.
 */
namespace IFC400.ER0_0_1
{
    public enum SimulationReadOnlyFalse_FormatInfoEnum
    {
        SimulationReadOnlyFalse_Text = 0,
        SimulationReadOnlyTrue_Text = 1,
    }
}
