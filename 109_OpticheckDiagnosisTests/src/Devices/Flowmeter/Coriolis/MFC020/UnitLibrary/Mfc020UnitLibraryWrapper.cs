/*
 * Binds the MFC020 unit-definition data file to the shared unit-library wrapper base, using the
 * HART bus type.
 */
using JALDETO.UnitLibrary;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC020.UnitLibrary
{
    internal class Mfc020UnitLibraryWrapper : UnitLibraryWrapperBase
    {
        private const string unitModelFileName = "MFC020UnitDefinitions.dat";

        internal Mfc020UnitLibraryWrapper() : base(unitModelFileName, UnitBusType.Hart) { }
    }
}
