/*
 * Tests a unit conversion library against a small model of six units in two kinds of quantity. The
 * helpers build protobuf unit definitions with HART codes and linear conversions to and from a
 * base unit. `Converter` serialises a fresh model into a stream and loads a `UnitConverter` from
 * those bytes. Most tests convert by bus code and class. Others call `UnitDefinitionStorage`,
 * `BaseUnitCalculator` and `CalculationParameters` directly. `Model` builds a new model on every
 * call, so a test that edits its copy leaves the other tests unaffected.
 */
using System;
using System.Globalization;
using System.IO;
using Google.Protobuf;
using JALDETO.UnitLibrary;
using JALDETO.UnitLibrary.Model;
using Xunit;

namespace Foundation.Tests
{
    public class UnitLibraryTests
    {
        /// <summary>
        /// These classes are stored as the HART code's sub code and passed as the classification
        /// when looking a unit up, so a code only matches together with its class.
        /// </summary>
        private const int Length = 68, Temperature = 64;

        /// <summary>
        /// Terms stay text in the model and are parsed later. The expected results fit (value +
        /// InitialAddend) * Multiplicand / Divisor + FinalAddend; for example 212 degF gives (212 +
        /// 459.67) * 5 / 9 = 373.15 K.
        /// </summary>
        private static ConversionInfo Info(string initialAddend, string multiplicand, string divisor, string finalAddend, bool exact = true) =>
            new ConversionInfo { InitialAddend = initialAddend, Multiplicand = multiplicand, Divisor = divisor, FinalAddend = finalAddend, IsExact = exact };

        /// <summary>
        /// Name and symbol both reuse the id, and a unit without a base id is marked SI. Both
        /// conversions name the base unit: "to" leads into it and "from" leads out of it.
        /// </summary>
        private static UnitDefinition Unit(string id, string kind, int hartCode, int hartClass, string baseId = null, ConversionInfo to = null, ConversionInfo from = null)
        {
            var unit = new UnitDefinition { Id = id, Name = id, Symbol = id, UnitSystem = baseId == null ? "SI" : "Other" };
            unit.KindOfQuantityIds.Add(kind);
            var code = new UnitCodeInfo { Code = hartCode.ToString(), Type = BusType.Hart };
            code.SubCodes.Add(hartClass.ToString());
            unit.UnitCodes.Add(code);
            if (to != null) unit.UnitConversionsTo.Add(new LinearUnitConversionTo { TargetUnitId = baseId, ConversionInfo = to });
            if (from != null) unit.UnitConversionsFrom.Add(new LinearUnitConversionFrom { InitialUnitId = baseId, ConversionInfo = from });
            return unit;
        }

        // Length (HART class 68): m is the SI base; cm and inch convert to and from m, m -> inch only inexactly.
        // Temperature (class 64): K is the SI base; degC and degF use both addends.
        private static UnitDefinitions Model()
        {
            var model = new UnitDefinitions();
            var metre = Unit("m", "length", 45, Length);
            // A second code on another bus lets the storage test translate a HART code for metres
            // into a Profibus code and back.
            metre.UnitCodes.Add(new UnitCodeInfo { Code = "1010", Type = BusType.Profibus });
            foreach (var unit in new[]
            {
                metre,
                Unit("cm", "length", 48, Length, "m", Info("0", "1", "100", "0"), Info("0", "100", "1", "0")),
                Unit("in", "length", 47, Length, "m", Info("0", "254", "10000", "0"), Info("0", "39.3701", "1", "0", exact: false)),
                Unit("K", "temperature", 35, Temperature),
                Unit("degC", "temperature", 32, Temperature, "K", Info("273.15", "1", "1", "0"), Info("0", "1", "1", "-273.15")),
                Unit("degF", "temperature", 33, Temperature, "K", Info("459.67", "5", "9", "0"), Info("0", "9", "5", "-459.67")),
            })
                model.UnitDefinitions_.Add(unit.Id, unit);
            // `ConvertToSIBaseUnit` finds the target unit through these base unit ids.
            model.KindOfQuantities.Add("length", new KindOfQuantity { Id = "length", BaseUnitId = "m" });
            model.KindOfQuantities.Add("temperature", new KindOfQuantity { Id = "temperature", BaseUnitId = "K" });
            return model;
        }

        /// <summary>
        /// With `allowInExact` false, any conversion step marked inexact makes `Convert` throw.
        /// </summary>
        private static UnitConverter Converter(bool allowInExact = false, UnitDefinitions model = null)
        {
            var stream = new MemoryStream();
            (model ?? Model()).WriteTo(stream);
            // The stream must be rewound after writing, or the converter would start reading at
            // the end of the bytes.
            stream.Position = 0;
            return new UnitConverter(stream, allowInExact);
        }

        /// <summary>
        /// A non-empty kind must be one the unit carries, as the refusal test shows; an empty kind
        /// leaves the two units' kinds to be compared with each other.
        /// </summary>
        private static UnitCodeInfoParameter Code(int code, int cls, string kind = "") => new UnitCodeInfoParameter(code, cls, kind);

        /// <summary>
        /// In the first row, 10 in becomes 10 * 254 / 10000 = 0.254 m, and then 0.254 * 100 = 25.4
        /// cm.
        /// </summary>
        [Theory]
        [InlineData(47, Length, 48, Length, 10, 25.4)]                     // in -> m -> cm
        [InlineData(32, Temperature, 33, Temperature, 100, 212)]           // (100 + 273.15) * 9 / 5 - 459.67
        [InlineData(48, Length, 45, Length, 250, 2.5)]                     // straight to the base unit
        public void ConvertsThroughTheCommonBaseUnit(int source, int sourceClass, int destination, int destinationClass, double value, double expected)
        {
            var result = Converter().Convert(value, Code(source, sourceClass), Code(destination, destinationClass), UnitBusType.Hart);

            // Results are compared to nine decimal places because the arithmetic is done in
            // doubles and is not exact.
            Assert.Equal(expected, result.Result, 9);
            Assert.Equal(destination, result.UnitInfo.UnitCode);
        }

        [Fact]
        public void TheResultCarriesTheDestinationClass()
        {
            var model = Model();
            // cm now lists classes 68 and 69, so the destination class in the result must come
            // from the request rather than from the first listed class.
            model.UnitDefinitions_["cm"].UnitCodes[0].SubCodes.Add("69");   // cm listed in a second class

            // 2.5 m times 100 / 1 gives 250 cm.
            var result = Converter(model: model).Convert(2.5, Code(45, Length), Code(48, 69), UnitBusType.Hart);

            Assert.Equal((250d, 48, 69), (result.Result, result.UnitInfo.UnitCode, result.UnitInfo.Classification));
        }

        [Fact]
        public void AnInexactStepIsRefusedUnlessAllowed()
        {
            // cm to m is exact, but the m to in step is marked inexact, so the whole conversion is
            // refused.
            var error = Assert.Throws<UnitConversionException>(() => Converter().Convert(254, Code(48, Length), Code(47, Length), UnitBusType.Hart));
            Assert.Equal("Inexact conversion are not allowed", error.Message);

            var result = Converter(allowInExact: true).Convert(254, Code(48, Length), Code(47, Length), UnitBusType.Hart);
            // 254 cm is 2.54 m, and 2.54 * 39.3701 = 100.000054 in.
            Assert.Equal(100.000054, result.Result, 9);
        }

        [Theory]
        [InlineData("", "", "Source and destination kind of quantity are different")]
        [InlineData("temperature", "", "Wrong source unit kind of quantity")]
        [InlineData("length", "temperature", "Wrong destination unit kind of quantity")]
        public void UnitsOfAnotherKindOfQuantityAreRefused(string sourceKind, string destinationKind, string message)
        {
            // With no destination kind given, degC is used, so the two units' kinds differ.
            // Otherwise inch is labelled with the given kind.
            var destination = destinationKind == "" ? Code(32, Temperature) : Code(47, Length, destinationKind);

            var error = Assert.Throws<UnitConversionException>(() => Converter().Convert(1, Code(48, Length, sourceKind), destination, UnitBusType.Hart));
            Assert.Equal(message, error.Message);
        }

        [Fact]
        public void ToSIBaseUnitUsesTheBaseOfTheKindOfQuantity()
        {
            var result = Converter().ConvertToSIBaseUnit(212, Code(33, Temperature), UnitBusType.Hart);

            Assert.Equal(373.15, result.Result, 9);
            Assert.Equal("K", result.UnitInfo.Symbol);
        }

        [Fact]
        public void ToSIBaseUnitLeavesTheBaseUnitUnchangedThoughItConvertsOnward()
        {
            var model = Model();
            // The base unit now also converts onward to cm, yet the result must stay in metres
            // unchanged.
            model.UnitDefinitions_["m"].UnitConversionsTo.Add(new LinearUnitConversionTo { TargetUnitId = "cm", ConversionInfo = Info("0", "100", "1", "0") });

            var result = Converter(model: model).ConvertToSIBaseUnit(2.5, Code(45, Length), UnitBusType.Hart);

            Assert.Equal((2.5, "m"), (result.Result, result.UnitInfo.Symbol));
        }

        [Fact]
        public void HartCodesAreKeyedWithTheirClassAndTranslateToOtherBuses()
        {
            var storage = new UnitDefinitionStorage();
            storage.Load(Model());

            // Code 45 exists only under class 68, so asking for class 0 finds nothing and throws.
            Assert.Throws<ArgumentException>(() => storage.FindByUnitCode(Code(45, 0), BusType.Hart));
            Assert.Equal(1010, Assert.Single(storage.ConvertUnitCode(Code(45, Length), BusType.Hart, BusType.Profibus)).UnitCode);
            // The Profibus code is looked up without a class, and the HART answer brings its class
            // back.
            var hart = Assert.Single(storage.ConvertUnitCode(new UnitCodeInfoParameter(1010), BusType.Profibus, BusType.Hart));
            Assert.Equal((45, Length), (hart.UnitCode, hart.UnitClassificationCode));
        }

        [Fact]
        public void BaseUnitCalculatorPrefersASharedUnitReachedExactly()
        {
            var source = new UnitDefinition { Id = "s" };
            // `s` reaches `a` only inexactly but reaches `b` exactly. Both are listed as sources
            // of `d`, so `b` should be chosen.
            source.UnitConversionsTo.Add(new LinearUnitConversionTo { TargetUnitId = "a", ConversionInfo = Info("0", "1", "1", "0", exact: false) });
            source.UnitConversionsTo.Add(new LinearUnitConversionTo { TargetUnitId = "b", ConversionInfo = Info("0", "1", "1", "0") });
            var destination = new UnitDefinition { Id = "d" };
            destination.UnitConversionsFrom.Add(new LinearUnitConversionFrom { InitialUnitId = "a" });
            destination.UnitConversionsFrom.Add(new LinearUnitConversionFrom { InitialUnitId = "b" });
            var calculator = new BaseUnitCalculator();

            Assert.Equal("b", calculator.GetCommonBaseUnit(source, destination));
            // `x` has no conversions from any unit, so it shares no unit with `s`.
            Assert.Throws<UnitConversionException>(() => calculator.GetCommonBaseUnit(source, new UnitDefinition { Id = "x" }));
        }

        [Fact]
        public void TermsAreParsedInvariantlyAndTextIsRefused()
        {
            var culture = CultureInfo.CurrentCulture;
            // de-DE reads a comma as the decimal separator. Getting 1000 from "1,000" shows the
            // terms are parsed with invariant rules, which treat the comma as a group separator
            // and also accept the exponent in "1e1".
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var terms = CalculationParameters.Parse(Info("1,000", "0.5", "1e1", "-2"));
                Assert.Equal((1000d, 0.5, 10d, -2d), (terms.InitialAddend, terms.Multiplicand, terms.Divisor, terms.FinalAddend));
                Assert.Throws<ArgumentException>(() => CalculationParameters.Parse(Info("0", "one", "1", "0")));
            }
            finally
            {
                // The thread's culture is restored even on failure, so later tests parse numbers
                // as before.
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
