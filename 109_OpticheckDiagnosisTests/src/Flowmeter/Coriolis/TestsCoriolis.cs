/*
 * Defines the Coriolis test ID strings used by the MFC300 test groups and their Test attributes.
 * Most constants hold their own name as text. MFC_01, MFC_13, MFC_37 and MFC_62_A to MFC_62_C
 * instead take shared IDs from TestsFlowmeter, so they equal those shared names and not an
 * MFC-prefixed string. The numbering skips MFC_02 to MFC_04, MFC_06, MFC_12, MFC_25, MFC_34,
 * MFC_35 and MFC_54 to MFC_56.
 */
using static OpticheckDiagnosis.Tests.Flowmeter.TestsFlowmeter;
namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis;

internal static class TestsCoriolis
{
    /// <summary>
    /// Its value is "CheckDeviceStatus", not "MFC_01", so a comparison against the literal text
    /// "MFC_01" will not match it.
    /// </summary>
    internal const string MFC_01 = CheckDeviceStatus;
    internal const string MFC_05 = "MFC_05";
    internal const string MFC_07 = "MFC_07";
    internal const string MFC_08 = "MFC_08";
    internal const string MFC_09 = "MFC_09";
    internal const string MFC_10 = "MFC_10";
    internal const string MFC_11 = "MFC_11";
    /// <summary>
    /// This is a shared ID, and its value is "CheckConverterTemperature".
    /// </summary>
    internal const string MFC_13 = CheckConverterTemperature;
    internal const string MFC_14 = "MFC_14";
    internal const string MFC_15 = "MFC_15";
    internal const string MFC_16 = "MFC_16";
    internal const string MFC_17 = "MFC_17";
    internal const string MFC_18 = "MFC_18";
    internal const string MFC_19 = "MFC_19";
    internal const string MFC_20 = "MFC_20";
    internal const string MFC_21 = "MFC_21";
    internal const string MFC_22 = "MFC_22";
    internal const string MFC_23 = "MFC_23";
    internal const string MFC_24 = "MFC_24";
    internal const string MFC_26 = "MFC_26";
    internal const string MFC_27 = "MFC_27";
    internal const string MFC_28 = "MFC_28";
    internal const string MFC_29 = "MFC_29";
    internal const string MFC_30 = "MFC_30";
    internal const string MFC_31 = "MFC_31";
    internal const string MFC_32 = "MFC_32";
    internal const string MFC_33 = "MFC_33";
    internal const string MFC_36 = "MFC_36";
    /// <summary>
    /// This is a shared ID, and its value is "CheckSILCertification", the same string as IFC_03 in
    /// TestsIFC400.
    /// </summary>
    internal const string MFC_37 = CheckSILCertification;
    internal const string MFC_38 = "MFC_38";
    internal const string MFC_39 = "MFC_39";
    internal const string MFC_40 = "MFC_40";
    internal const string MFC_41 = "MFC_41";
    internal const string MFC_42 = "MFC_42";
    internal const string MFC_43 = "MFC_43";
    internal const string MFC_44 = "MFC_44";
    internal const string MFC_45 = "MFC_45";
    internal const string MFC_46 = "MFC_46";
    internal const string MFC_47 = "MFC_47";
    internal const string MFC_48 = "MFC_48";
    internal const string MFC_49 = "MFC_49";
    internal const string MFC_50 = "MFC_50";
    internal const string MFC_51 = "MFC_51";
    internal const string MFC_52 = "MFC_52";
    internal const string MFC_53 = "MFC_53";
    internal const string MFC_57 = "MFC_57";
    internal const string MFC_58 = "MFC_58";
    internal const string MFC_59 = "MFC_59";
    internal const string MFC_60 = "MFC_60";
    internal const string MFC_61 = "MFC_61";
    /// <summary>
    /// The three terminal checks reuse the shared IDs, so they hold the same values as IFC_04 to
    /// IFC_06 in TestsEMF and IFC_23_A to IFC_23_C in TestsIFC400.
    /// </summary>
    internal const string MFC_62_A = CheckTerminalsForOpenCircuitA;
    internal const string MFC_62_B = CheckTerminalsForOpenCircuitB;
    internal const string MFC_62_C = CheckTerminalsForOpenCircuitC;
}
