/*
 * Defines the IFC400 test ID strings in blocks separated by blank lines, and the order within them
 * does not follow the numbers; for example, IFC_33 sits after IFC_08 and IFC_19 after IFC_30.
 */
using static OpticheckDiagnosis.Tests.Flowmeter.TestsFlowmeter;
namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400;

internal static class TestsIFC400
{
    internal const string IFC_01 = "IFC_01";
    internal const string IFC_02 = "IFC_02";
    /// <summary>
    /// Holds "CheckSILCertification" through the shared TestsFlowmeter constant, not "IFC_03".
    /// </summary>
    internal const string IFC_03 = CheckSILCertification;
    internal const string IFC_04 = "IFC_04";
    internal const string IFC_05 = "IFC_05";

    internal const string IFC_06 = "IFC_06";
    internal const string IFC_07 = "IFC_07";
    internal const string IFC_08 = "IFC_08";
    internal const string IFC_33 = "IFC_33";

    internal const string IFC_09 = "IFC_09";
    internal const string IFC_10 = "IFC_10";
    internal const string IFC_11 = "IFC_11";
    internal const string IFC_12 = "IFC_12";
    internal const string IFC_13 = "IFC_13";
    internal const string IFC_14 = "IFC_14";
    internal const string IFC_24 = "IFC_24";
    internal const string IFC_25 = "IFC_25";
    internal const string IFC_26 = "IFC_26";

    internal const string IFC_15 = "IFC_15";
    internal const string IFC_16 = "IFC_16";
    internal const string IFC_17 = "IFC_17";
    internal const string IFC_18 = "IFC_18";
    internal const string IFC_27 = "IFC_27";
    internal const string IFC_34 = "IFC_34";
    internal const string IFC_28 = "IFC_28";
    internal const string IFC_29 = "IFC_29";
    internal const string IFC_30 = "IFC_30";
    internal const string IFC_19 = "IFC_19";
    internal const string IFC_20 = "IFC_20";
    internal const string IFC_31_32 = "IFC_31_32";

    /// <summary>
    /// These are written as literal text and not through TestsFlowmeter, yet they hold the same
    /// values as its CheckTerminalsForOpenCircuit constants. Renaming those shared constants
    /// changes their values there, but these three stay as written.
    /// </summary>
    internal const string IFC_23_A = "CheckTerminalsForOpenCircuitA";
    internal const string IFC_23_B = "CheckTerminalsForOpenCircuitB";
    internal const string IFC_23_C = "CheckTerminalsForOpenCircuitC";
}
