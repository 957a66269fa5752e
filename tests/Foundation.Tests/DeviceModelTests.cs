/*
 * Tests for the device model library. They check dependency expressions with boolean, arithmetic,
 * comparison and bitwise operators, and byte converters for packed ASCII, dates and integers. They
 * also check a parameter's saved state, a range's bounds, a unit conversion and a menu endpoint's
 * validity. Each test builds its own objects from literal operands or hex strings, and no test
 * shares state with another. The converter tests go both ways: bytes decode to a value, and that
 * value must encode back to the same bytes. A change in either direction therefore fails them.
 */
using System;
using System.Collections.Generic;
using DeviceModel.CommunicationModel.DataConverters.GDC;
using DeviceModel.CommunicationModel.DataConverters.HART;
using DeviceModel.CommunicationModel.DataConverters.Standard;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.DependencyModel.Expressions;
using DeviceModel.DependencyModel.Expressions.Literals;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.ScalarParameter;
using DeviceModel.UnitModel;
using Xunit;

namespace Foundation.Tests
{
    public class DependencyExpressionTests
    {
        /// <summary>
        /// Wraps an int as a literal operand, so the expressions below can take plain numbers.
        /// </summary>
        private static NumericLiteral<int> N(int value) => new NumericLiteral<int>(value);

        [Theory]
        [InlineData(BooleanOperator.AND, true, null, true)]   // a missing operand counts as true
        [InlineData(BooleanOperator.AND, false, null, false)]
        [InlineData(BooleanOperator.OR, false, false, false)]
        [InlineData(BooleanOperator.XOR, true, true, false)]
        [InlineData(BooleanOperator.NOT, true, null, false)]  // NOT ignores the second operand
        public void BooleanExpressionResolvesItsOperator(BooleanOperator op, bool a, bool? b, bool expected)
        {
            var expression = new BooleanExpression { Operator = op, Operand1 = new BooleanLiteral(a) };
            // When b is null, Operand2 stays unset. This is how the AND and NOT cases are run with
            // a missing operand.
            if (b.HasValue) expression.Operand2 = new BooleanLiteral(b.Value);

            Assert.Equal(expected, expression.Resolve());
        }

        /// <summary>
        /// The cases work out as follows. -7 / 2 is -3.5, which C# integer division makes -3. 2 - 5
        /// = -3 is less than -2. 3 × 4 = 12 is not at least 13. 1 + 1 = 2 is not unequal to 2.
        /// </summary>
        [Theory]
        [InlineData(ArithmeticOperator.DIVIDE, -7, 2, CompareOperator.EQUAL, -3, true)]  // truncates toward zero
        [InlineData(ArithmeticOperator.SUBTRACT, 2, 5, CompareOperator.LESSER, -2, true)]
        [InlineData(ArithmeticOperator.MULTIPLY, 3, 4, CompareOperator.GREATER_EQUAL, 13, false)]
        [InlineData(ArithmeticOperator.ADD, 1, 1, CompareOperator.NOT_EQUAL, 2, false)]
        public void ComparatorResolvesANestedArithmeticExpression(ArithmeticOperator op, int a, int b, CompareOperator compare, int c, bool expected)
        {
            // The arithmetic expression is nested as the comparator's first operand, so resolving
            // the comparator must resolve it first.
            var arithmetic = new ArithmeticExpressionInt { Operator = op, Operand1 = N(a), Operand2 = N(b) };
            var comparator = new ComparatorExpressionInt { Operator = compare, Operand1 = arithmetic, Operand2 = N(c) };

            Assert.Equal(expected, comparator.Resolve());
        }

        [Fact]
        public void DivisionByZeroThrowsForIntAndGivesInfinityForDouble()
        {
            // 1.0 / 0.0 is positive infinity in double arithmetic, which compares greater than
            // double.MaxValue.
            var quotient = new ArithmeticExpressionDouble { Operator = ArithmeticOperator.DIVIDE, Operand1 = new NumericLiteral<double>(1), Operand2 = new NumericLiteral<double>(0) };
            var comparator = new ComparatorExpressionDouble { Operator = CompareOperator.GREATER, Operand1 = quotient, Operand2 = new NumericLiteral<double>(double.MaxValue) };

            Assert.True(comparator.Resolve());
            Assert.Throws<DivideByZeroException>(() => new ArithmeticExpressionInt { Operator = ArithmeticOperator.DIVIDE, Operand1 = N(1), Operand2 = N(0) }.Resolve());
        }

        [Theory]
        [InlineData(BitwiseOperator.AND, 0b1100, 0b1010, 0b1000)]
        [InlineData(BitwiseOperator.OR, 0b1100, 0b1010, 0b1110)]
        [InlineData(BitwiseOperator.SHIFT_LEFT, 1, 33, 2)]      // only the low five bits of the count
        [InlineData(BitwiseOperator.SHIFT_RIGHT, -8, 1, -4)]    // arithmetic shift keeps the sign
        public void BitwiseExpressionResolvesItsOperator(BitwiseOperator op, int a, int b, int expected)
        {
            var expression = new BitwiseExpression { Operator = op, Operand1 = new BitwiseLiteral(a), Operand2 = new BitwiseLiteral(b) };

            Assert.Equal(expected, expression.Resolve());
        }
    }

    public class DataConverterTests
    {
        /// <summary>
        /// Each character keeps its low six bits. In "ABCD", A, B, C and D become 1, 2, 3 and 4.
        /// The bits 000001 000010 000011 000100, regrouped into bytes, give 04 20 C4. In "_0?@",
        /// the four characters become 31, 48, 63 and 0, which gives 7F 0F C0. Space becomes 32,
        /// which pads "AB" to 8 characters in 6 bytes.
        /// </summary>
        [Theory]
        [InlineData("ABCD", 3, "0420C4", "ABCD")]
        [InlineData("_0?@", 3, "7F0FC0", "_0?@")]               // both ends of the 6-bit range
        [InlineData("AB", 6, "042820820820", "AB      ")]       // padded with spaces to 8 characters
        public void PackedAsciiPacksFourCharactersIntoThreeBytes(string text, int byteCount, string hex, string decoded)
        {
            var converter = new PackedASCIIConverter(byteCount);

            Assert.True(converter.ConvertValue(text, out byte[] packed));
            Assert.Equal(hex, Convert.ToHexString(packed));
            Assert.True(converter.ConvertValue(packed, out string unpacked));
            Assert.Equal(decoded, unpacked);
        }

        [Fact]
        public void PackedAsciiRefusesCharactersOutsideSixBitsAndIncompleteGroups()
        {
            var converter = new PackedASCIIConverter(3);

            // Lower-case "b" and the control character 0x1F fall outside the set that six bits can
            // give back. Four bytes do not make whole three-byte groups.
            Assert.False(converter.ConvertValue("Ab", out byte[] _));
            Assert.False(converter.ConvertValue("A\u001F", out byte[] _));
            Assert.False(converter.ConvertValue(new byte[4], out string _));
        }

        [Theory]
        [InlineData("hart", "0F037C", true, "2024-03-15")]      // day, month, year - 1900
        [InlineData("hart", "000707", true, null)]              // day 0 means no date
        [InlineData("hart", "1E027C", false, null)]             // 30 February
        [InlineData("gdc", "E807030F", true, "2024-03-15")]     // year (little-endian here), month, day
        [InlineData("gdc", "00000000", true, null)]
        [InlineData("gdc", "E8070D01", false, null)]            // month 13
        public void DateConvertersReadTheirLayoutAndWriteItBack(string kind, string hex, bool ok, string date)
        {
            // For HART, 1E 02 is day 30 of month 2, which is refused. The GDC layout reads its
            // first two bytes E8 07 little-endian as 0x07E8.
            IValueConverter<DateTime> converter = kind == "hart" ? new HartDateConverter() : new GdcDateConverter();
            // DateTime.MinValue stands for "no date". It is also what a refused input must leave
            // in read.
            var expected = date == null ? DateTime.MinValue : DateTime.Parse(date, System.Globalization.CultureInfo.InvariantCulture);

            Assert.Equal(ok, converter.ConvertValue(Convert.FromHexString(hex), out DateTime read));
            Assert.Equal(expected, read);
            if (!ok) return;
            Assert.True(converter.ConvertValue(read, out byte[] written));
            // A "no date" value is written back as all zeros of the input's length, so "000707"
            // comes back as "000000" and not as its original bytes.
            Assert.Equal(date == null ? new string('0', hex.Length) : hex, Convert.ToHexString(written));
        }

        [Theory]
        [InlineData(false, "ABCD")]
        [InlineData(true, "CDAB")]
        public void IntegerConverterFollowsItsByteOrder(bool littleEndian, string hex)
        {
            // Two bytes wide. Only the byte order changes between the cases.
            var converter = new IntegerConverter(2, false, littleEndian);

            Assert.True(converter.ConvertValue(0xABCD, out byte[] written));
            Assert.Equal(hex, Convert.ToHexString(written));
            Assert.True(converter.ConvertValue(Convert.FromHexString(hex), out int read));
            Assert.Equal(0xABCD, read);
        }

        [Fact]
        public void NumericConvertersRefuseValuesAndInputBeyondTheirWidth()
        {
            var converter = new IntegerConverter(2, false, false);

            // 0x10000 needs a third byte. The -1 case expects a negative value to be refused, and
            // the 3-byte input is wider than the converter.
            Assert.False(converter.ConvertValue(0x10000, out byte[] _));
            Assert.False(converter.ConvertValue(-1, out byte[] _));
            Assert.False(converter.ConvertValue(new byte[3], out int _));
            // FF FE is read as 0xFFFE, which as a signed 16-bit value is -2. The opposite byte
            // order would give 0xFEFF, which is -257.
            Assert.True(new ShortConverter(false).ConvertValue(new byte[] { 0xFF, 0xFE }, out short signed));
            Assert.Equal(-2, signed);
        }
    }

    public class ParameterTests
    {
        private static readonly TextProvider Text = new TextProvider("p.text", new Dictionary<TextType, Dictionary<string, string>>());

        // A saved value is marked persistent, not invalid.
        [Fact]
        public void SavingAValueMarksItPersistent()
        {
            var parameter = new Parameter<int>("p", ItemClassification.NONE, Text, true, 5, null, null, null, false, false, null, null);

            // An empty dictionary is enough to move the item's state.
            parameter.SaveValue(new Dictionary<string, object>());

            Assert.Equal(ItemState.Persistent, parameter.ItemState);
        }

        // The bounds' tolerance is relative, so 1.2e9, 20 % above a maximum of 1e9, is out of range.
        [Fact]
        public void ALargeRangeRefusesAValueWellAboveItsMaximum()
        {
            var range = new RangeElement<double>("r", 0, 1e9);

            // The maximum itself is in range. 1.2e9 lies 2e8 above it, outside the relative
            // tolerance.
            Assert.True(range.IsInRange(1e9));
            Assert.False(range.IsInRange(1.2e9));
        }

        // With Celsius selected, 212 F converts to 373.15 K through Fahrenheit's own offset and factor.
        [Fact]
        public void AConversionBetweenTwoOtherUnitsUsesTheSourceUnitsOffset()
        {
            // Worked through: (212 - 32) / 1.8 = 100 on the base scale, then 100 × 1 + 273.15 =
            // 373.15. Celsius is only the selected unit and takes no part in the conversion.
            var fahrenheit = new UnitInfo("f", 1, 2, "F", 32, 1.8);
            var kelvin = new UnitInfo("k", 1, 3, "K", 273.15, 1);
            var selector = new UnitSelector("u", ItemClassification.NONE, Text, true, 1, false, false, null, null, ConversionType.RecalculateInModel,
                new UnitInfo("c", 1, 1, "C", 0, 1), fahrenheit, kelvin);

            // Compared to 9 decimal places, so floating-point rounding in the division still
            // passes.
            Assert.Equal(373.15, selector.GetValue(212.0, fahrenheit, kelvin), 9);
        }
    }

    public class MenuEndpointTests
    {
        // An endpoint hidden with its parameter shows again with it; one hidden of its own stays hidden.
        [Fact]
        public void AnEndpointTakesItsValidityBackWithItsItem()
        {
            var parameter = new Parameter<int>("p", ItemClassification.NONE, new TextProvider("p.text", new Dictionary<TextType, Dictionary<string, string>>()),
                true, 5, null, null, null, false, false, null, null);
            var endpoint = new MenuEndpoint("e", parameter, false);
            // This endpoint starts out hidden on its own, apart from the parameter.
            var hidden = new MenuEndpoint("h", parameter, false) { Valid = false };

            // Hiding the parameter must hide the endpoint that follows it. Showing the parameter
            // again must bring back only that endpoint, while the one hidden on its own stays
            // hidden.
            parameter.SetAttribute("Valid", false, true);
            Assert.False(endpoint.Valid);
            parameter.SetAttribute("Valid", true, true);

            Assert.True(endpoint.Valid);
            Assert.False(hidden.Valid);
        }
    }
}
