using HMI.Base.Communication;
using Xunit;

namespace Runtime.Tests
{
    public class DeviceBusTests
    {
        // The presets are built while the type initializes, from the table of allowed pairs.
        [Fact]
        public void Presets_AreBuilt_AndEqualANewBusWithTheSamePair()
        {
            Assert.Equal(new DeviceBus(CommunicationProtocol.HART, CommunicationProtocol.GDC), DeviceBus.GdcOverHart);
            Assert.True(DeviceBus.PureGdc.IsGdcDevice);
        }
    }
}
