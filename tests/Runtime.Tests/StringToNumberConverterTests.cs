using HMI.Runtime.Utils.Mobile;
using Xunit;

namespace Runtime.Tests
{
    public class StringToNumberConverterTests
    {
        // 1.13 * 100 is just below 113 in binary; the value already has two digits and stays.
        [Theory]
        [InlineData(1.13, 2, 1.13)]
        [InlineData(-1.13, 2, -1.13)]
        [InlineData(3.14159, 2, 3.14)]
        public void TruncateDouble_KeepsPrecisionDigits(double value, int precision, double expected)
        {
            Assert.Equal(expected, new StringToNumberConverter().TruncateDouble(value, precision));
        }
    }
}
