// Stand-in written from its callers: the length unit ids the GALRADEX reports in its length unit
// object, as the unit codes of the ELRHART unit definitions.
namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.UnitLibrary
{
    internal enum LANNOFEN_UnitId
    {
        LengthFoot = 44,
        LengthMeter = 45,
        LengthInch = 47,
        LengthCentimeter = 48,
        LengthMillimeter = 49,
    }
}
