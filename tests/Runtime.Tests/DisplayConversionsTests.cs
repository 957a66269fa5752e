using HMI.Runtime.DeviceModel.Utils;
using Xunit;

namespace Runtime.Tests
{
    public class DisplayConversionsTests
    {
        // Zero decimals show the integer part without a trailing separator.
        [Theory]
        [InlineData(12.5, 0, "12")]
        [InlineData(12.567, 2, "12.56")]
        public void ToStringIgnoreCulture_CutsToTheDecimals(double value, int decimals, string expected)
        {
            Assert.Equal(expected, value.ToStringIgnoreCulture(decimals));
        }
    }
}
