
/*
 * Enumerates unit library types with fixed numeric values zero and one.
 */
namespace OpticheckDiagnosis.Tests.Devices.Infrastructure;
public enum UnitLibraryType
{
    GALRADEX = 0,
    MFC020 = 1,
}
