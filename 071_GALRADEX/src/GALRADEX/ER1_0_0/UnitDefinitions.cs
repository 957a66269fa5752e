// Stand-in for the radar's unit definitions: the embedded resource HMIContracts.GALRADEX.UnitDefinitions.dat that
// UnitLibraryService reads is not among the sources. It holds the units the radar's contracts list (standard codes:
// the values of their tp_ items), each converting to and from its quantity's base unit.
using System.Globalization;
using System.IO;
using Google.Protobuf;
using JALDETO.UnitLibrary.Model;

namespace GALRADEX.ER1_0_0
{
    internal static class UnitDefinitions
    {
        // Quantity, base unit, then "code id symbol multiplicand divisor addend" per unit: value in base unit =
        // (value + addend) * multiplicand / divisor; the base unit's own entry is "code id symbol".
        private static readonly (string quantity, string units)[] Units =
        {
            ("length", "45 m m|48 cm cm 1 100|49 mm mm 1 1000|44 ft ft 0.3048 1|47 in in 0.0254 1"),
            ("volume", "43 m3 m³|41 l l 1 1000|112 ft3 ft³ 0.028316846592 1|40 USgal gal 0.003785411784 1|42 UKgal gal(UK) 0.00454609 1|46 bbl bbl 0.158987294928 1"),
            ("volume flow", "28 m3/s m³/s|131 m3/min m³/min 1 60|19 m3/h m³/h 1 3600|24 l/s l/s 1 1000|17 l/min l/min 1 60000|138 l/h l/h 1 3600000"
                + "|26 ft3/s ft³/s 0.028316846592 1|15 ft3/min ft³/min 0.028316846592 60|130 ft3/h ft³/h 0.028316846592 3600"
                + "|22 USgal/s gal/s 0.003785411784 1|16 USgal/min gal/min 0.003785411784 60|136 USgal/h gal/h 0.003785411784 3600"),
            ("temperature", "35 K K|32 degC °C 1 1 273.15|33 degF °F 5 9 459.67|34 degR °R 5 9"),
            ("electric current", "39 mA mA"),
            ("ratio", "57 % %"),
        };

        /// <summary>
        /// The definitions as the unit library reads them (a serialized UnitDefinitions message).
        /// </summary>
        public static Stream Create()
        {
            var model = new JALDETO.UnitLibrary.Model.UnitDefinitions();
            foreach (var (quantity, units) in Units)
            {
                string baseId = null;
                foreach (var entry in units.Split('|'))
                {
                    var field = entry.Split(' ');
                    var unit = new UnitDefinition { Id = field[1], Name = field[1], Symbol = field[2], UnitSystem = baseId == null ? "SI" : "Other" };
                    unit.KindOfQuantityIds.Add(quantity);
                    unit.UnitCodes.Add(new UnitCodeInfo { Code = field[0], Type = BusType.Standard });
                    if (baseId == null)
                    {
                        baseId = unit.Id;
                        model.KindOfQuantities.Add(quantity, new KindOfQuantity { Id = quantity, BaseUnitId = baseId });
                    }
                    else
                    {
                        string addend = field.Length > 5 ? field[5] : "0";
                        string minus = addend == "0" ? "0" : (-double.Parse(addend, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
                        unit.UnitConversionsTo.Add(new LinearUnitConversionTo { TargetUnitId = baseId,
                            ConversionInfo = new ConversionInfo { InitialAddend = addend, Multiplicand = field[3], Divisor = field[4], FinalAddend = "0", IsExact = true } });
                        unit.UnitConversionsFrom.Add(new LinearUnitConversionFrom { InitialUnitId = baseId,
                            ConversionInfo = new ConversionInfo { InitialAddend = "0", Multiplicand = field[4], Divisor = field[3], FinalAddend = minus, IsExact = true } });
                    }
                    model.UnitDefinitions_.Add(unit.Id, unit);
                }
            }
            var stream = new MemoryStream();
            model.WriteTo(stream);
            stream.Position = 0;
            return stream;
        }
    }
}
