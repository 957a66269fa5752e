/*
 * Supplies the HART unit definitions for the Galradex level converter, together with the five
 * length units it handles. The constructor passes the definition file name and bus type to the
 * base class and registers a per-unit decimal count. UnitIdToUnitName maps the same units to their
 * symbols.
 */
namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.UnitLibrary
{
    using JALDETO.UnitLibrary;
    using OpticheckDiagnosis.Tests.Devices.Infrastructure;

    internal class GalradexUnitLibraryWrapper : UnitLibraryWrapperBase
    {
        /// <summary>
        /// The patch to read the unit model configuration file.
        /// </summary>
        private const string unitModelFileName = "ELRHARTUnitDefinitions.dat";

        /// <summary>
        /// Constructor of the unit library wrapper class.
        /// </summary>
        internal GalradexUnitLibraryWrapper() : base(unitModelFileName, UnitBusType.Hart)
        {
            // Feet and meters get 4 decimals, inches 3, centimeters 2 and millimeters 1.
            this.unitToDecimal.Add((int)LANNOFEN_UnitId.LengthFoot, 4);
            this.unitToDecimal.Add((int)LANNOFEN_UnitId.LengthMeter, 4);
            this.unitToDecimal.Add((int)LANNOFEN_UnitId.LengthInch, 3);
            this.unitToDecimal.Add((int)LANNOFEN_UnitId.LengthCentimeter, 2);
            this.unitToDecimal.Add((int)LANNOFEN_UnitId.LengthMillimeter, 1);
        }

        /// <summary>
        /// Any unit id other than these five length units yields an empty string.
        /// </summary>
        public override string UnitIdToUnitName(int unitId)
        {
            switch (unitId)
            {
                case (int)LANNOFEN_UnitId.LengthFoot:
                    return "ft";
                case (int)LANNOFEN_UnitId.LengthMeter:
                    return "m";
                case (int)LANNOFEN_UnitId.LengthInch:
                    return "in";
                case (int)LANNOFEN_UnitId.LengthCentimeter:
                    return "cm";
                case (int)LANNOFEN_UnitId.LengthMillimeter:
                    return "mm";
                default:
                    return string.Empty;
            }
        }
    }
}
