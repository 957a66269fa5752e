/*
 * Holds test IDs shared by the Coriolis and EMF ID classes, which alias them under their own
 * constant names.
 */
namespace OpticheckDiagnosis.Tests.Flowmeter;

/// <summary>
/// Flowmeter Device Test IDs
/// </summary>
internal static class TestsFlowmeter
{

    /// <summary>
    /// nameof makes each value equal its own constant name, for example
    /// "CheckConverterTemperature", so renaming a constant changes its ID string.
    /// </summary>
    internal const string CheckConverterTemperature = nameof(CheckConverterTemperature);
    internal const string CheckSILCertification = nameof(CheckSILCertification);
    internal const string CheckDeviceStatus = nameof(CheckDeviceStatus);
    internal const string CheckTerminalsForOpenCircuitA = nameof(CheckTerminalsForOpenCircuitA);
    internal const string CheckTerminalsForOpenCircuitB = nameof(CheckTerminalsForOpenCircuitB);
    internal const string CheckTerminalsForOpenCircuitC = nameof(CheckTerminalsForOpenCircuitC);
}
