/*
 * Defines EMF test IDs. IFC_01 has the same value as in TestsIFC400, but IFC_04 to IFC_06 here
 * hold the shared terminal-check names, unlike the IFC400 constants with the same names.
 */
using static OpticheckDiagnosis.Tests.Flowmeter.TestsFlowmeter;
namespace OpticheckDiagnosis.Tests.Flowmeter.EMF;

internal static class TestsEMF
{
    internal const string IFC_01 = "IFC_01";
    internal const string IFC_02_03 = "IFC_02_03";
    internal const string IFC_04 = CheckTerminalsForOpenCircuitA;
    internal const string IFC_05 = CheckTerminalsForOpenCircuitB;
    internal const string IFC_06 = CheckTerminalsForOpenCircuitC;
    internal const string IFC_SelftestSignalPath = "IFC_SelftestSignalPath";
    internal const string IFC_SensorCondition = "IFC_SensorCondition";
}
