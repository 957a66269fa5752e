namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.TestCategories;

/// <summary>
/// GALRADEX_00 to GALRADEX_08 are consecutive and each value is the same as its constant name.
/// </summary>
public static class TestsOptiwave15xx
{
    public const string GALRADEX_00 = "GALRADEX_00";
    public const string GALRADEX_01 = "GALRADEX_01";
    public const string GALRADEX_02 = "GALRADEX_02";
    public const string GALRADEX_03 = "GALRADEX_03";
    public const string GALRADEX_04 = "GALRADEX_04";
    public const string GALRADEX_05 = "GALRADEX_05";
    public const string GALRADEX_06 = "GALRADEX_06";
    public const string GALRADEX_07 = "GALRADEX_07";
    public const string GALRADEX_08 = "GALRADEX_08";
}
