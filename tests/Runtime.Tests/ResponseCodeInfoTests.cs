using System.Reflection;
using HMI.Core;
using Xunit;

namespace Runtime.Tests
{
    public class ResponseCodeInfoTests
    {
        // Each of the three known codes has a message id; any other code has none (-1).
        [Theory]
        [InlineData(68, 119)]
        [InlineData(75, 125)]
        [InlineData(76, 127)]
        [InlineData(0, -1)]
        public void ResponseCodeToMessageId_MapsTheKnownCodes(int responseCode, int messageId)
        {
            MethodInfo map = typeof(ResponseCodeInfo).GetMethod("ResponseCodeToMessageId", BindingFlags.NonPublic | BindingFlags.Static);

            Assert.Equal(messageId, map.Invoke(null, new object[] { responseCode }));
        }
    }
}
