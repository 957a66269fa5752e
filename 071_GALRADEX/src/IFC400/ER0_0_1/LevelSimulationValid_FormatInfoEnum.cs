/*
 * Names the two codes 0 and 1 of a two-way setting.
 */
namespace IFC400.ER0_0_1
{
    public enum LevelSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
}
