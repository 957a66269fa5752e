/*
 * Tests that CompatibilityResolver picks contract and model paths from an XML compatibility
 * matrix, based on a device's interface type, interface version and ER revision, and that it
 * accepts only the listed device type. A stub provider serves the inline matrix and records the
 * model path the resolver asks for. A stub device carries the meta info and version details the
 * resolver reads. Each test builds its own provider and resolver, so a recorded path never carries
 * over between cases.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using DeviceMetaInfo;
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.Interfaces;
using HMI.Runtime.Mobile.Services.Compatibility;
using LogLibrary;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.LowLevel;
using Xunit;

namespace Runtime.Tests
{
    public class CompatibilityResolverTests
    {
        /// <summary>
        /// One interface type with version 1.2.3 and five unsorted ER entries: "2.4" comes before
        /// "2.4.0", and 2.2.0 is last, which is the entry the not-supported cases expect.
        /// </summary>
        private const string Matrix =
            "<CompatibleDevices><SupportedInterfaceTypes><SupportedInterface type='GDC'>" +
            "<SupportedInterfaceVersions><Version>1.2.3</Version></SupportedInterfaceVersions></SupportedInterface>" +
            "</SupportedInterfaceTypes><SupportedDevices><Device type='entrylevelradar'><DeviceDataEntries>" +
            "<DeviceDataEntry ER='2.0.0'><DeviceContractsPath>C.ER200</DeviceContractsPath><DeviceModel>m200</DeviceModel></DeviceDataEntry>" +
            "<DeviceDataEntry ER='2.1.0'><DeviceContractsPath>C.ER210</DeviceContractsPath><DeviceModel>m210</DeviceModel></DeviceDataEntry>" +
            "<DeviceDataEntry ER='2.4'><DeviceContractsPath>C.ER24</DeviceContractsPath><DeviceModel>m24</DeviceModel></DeviceDataEntry>" +
            "<DeviceDataEntry ER='2.4.0'><DeviceContractsPath>C.ER240</DeviceContractsPath><DeviceModel>m240</DeviceModel></DeviceDataEntry>" +
            "<DeviceDataEntry ER='2.2.0'><DeviceContractsPath>C.ER220</DeviceContractsPath><DeviceModel>m220</DeviceModel></DeviceDataEntry>" +
            "</DeviceDataEntries></Device></SupportedDevices></CompatibleDevices>";

        private class Provider : ICompatibilityProvider
        {
            /// <summary>
            /// Stays null until GetModelStream is called; the Incompatible case expects null even
            /// after GetDeviceModelStream.
            /// </summary>
            public string ModelPath;
            /// <summary>
            /// Returns a new stream over the same text on each call, so the matrix can be read more
            /// than once.
            /// </summary>
            public Stream GetMatrixStream() => new MemoryStream(Encoding.UTF8.GetBytes(Matrix));
            /// <summary>
            /// Returns an empty stream, because the tests check only which path was requested.
            /// </summary>
            public Stream GetModelStream(string deviceModelPath) { ModelPath = deviceModelPath; return Stream.Null; }
            public Stream GetBackupStream(string deviceBackupPath) => Stream.Null;
        }

        /// <summary>
        /// Only DeviceMetaInfo and VersionDetails carry test data; Connect and Disconnect throw, so
        /// any attempt to connect fails the test.
        /// </summary>
        private class Device : IKBleDevice
        {
            public IDeviceMetaInfo DeviceMetaInfo { get; set; }
            public DeviceVersionDetails VersionDetails { get; set; }
            public string Tag => "dev";
            public string ProductName => null;
            public string SerialNumber => null;
            public Stream Image => null;
            public byte ManufacturerId => 0;
            public byte DeviceType => 0;
            public int SignalStrength => 0;
            public Plugin.BLE.Abstractions.Contracts.IDevice BleDevice => null;
            public string BlePassword { get; set; }
            public bool IsJaldetoDevice => true;
            public bool IsConnected => true;
            public DeviceConnectionState ConnectionState => default;
            public Task<bool> Connect(EventHandler<LorroVexConnectionEventArgs> c, SelectCipherMethodEventHandler s) => throw new NotSupportedException();
            public Task Disconnect(EventHandler callback) => throw new NotSupportedException();
        }

        /// <summary>
        /// Builds a 30-byte block of zeros with major, minor and build at offsets 6 to 8;
        /// Revision(2, 4, 0) is the revision the theory matches to ER "2.4.0".
        /// </summary>
        private static byte[] Revision(byte major, byte minor, byte build)
        {
            var bytes = new byte[30];
            bytes[6] = major; bytes[7] = minor; bytes[8] = build;
            return bytes;
        }

        /// <summary>
        /// The interface version is 1.2.interfaceBuild.0, so build 3 matches the listed 1.2.3 and
        /// build 4 does not. The ER revision is 2.erMinor.0.
        /// </summary>
        private static Device Radar(uint interfaceType, byte interfaceBuild, byte erMinor) => new Device
        {
            DeviceMetaInfo = new GALRADEXDeviceMetaInfo(new GALRADEX(), "r"),
            VersionDetails = new DeviceVersionDetails(BitConverter.GetBytes(interfaceType), new byte[] { 1, 2, interfaceBuild, 0 },
                Revision(2, erMinor, 0), Revision(1, 0, 0)),
        };

        private static CompatibilityResolver Resolver(Provider provider) =>
            new CompatibilityResolver(provider, new DefaultLoggerFactory().CreateLogger());

        // Listed interface and ER: the first entry whose ER has the revision's three parts (not
        // "2.4", a text prefix of "2.4.0"); a version not listed: OfficialyNotSupported with the
        // last entry's paths; unlisted interface: Incompatible.
        [Theory]
        [InlineData(1u, 3, 1, CompatibilityError.None, "C.ER210", "m210")]
        [InlineData(1u, 3, 4, CompatibilityError.None, "C.ER240", "m240")]
        [InlineData(1u, 4, 1, CompatibilityError.OfficialyNotSupported, "C.ER220", "m220")]
        [InlineData(1u, 3, 3, CompatibilityError.OfficialyNotSupported, "C.ER220", "m220")]
        [InlineData(2u, 3, 1, CompatibilityError.Incompatible, null, null)]
        public void LoadDevice_ResolvesFromTheMatrix(uint interfaceType, byte interfaceBuild, byte erMinor,
            CompatibilityError expected, string contractsPath, string model)
        {
            var provider = new Provider();
            var resolver = Resolver(provider);

            // LoadDevice must run first, since DeviceContractsPath is read from the same resolver
            // afterwards.
            Assert.Equal(expected, resolver.LoadDevice(Radar(interfaceType, interfaceBuild, erMinor)));
            Assert.Equal(contractsPath, resolver.DeviceContractsPath);
            // Called only for its effect on provider.ModelPath; the returned stream is ignored.
            resolver.GetDeviceModelStream();
            Assert.Equal(model, provider.ModelPath);
        }

        [Fact]
        public void IsDeviceSupported_OnlyForListedDeviceTypeWithMetaInfo()
        {
            var resolver = Resolver(new Provider());
            var other = Radar(1, 3, 0);
            // The versions are the same as the supported radar's, so only the meta info type
            // differs.
            other.DeviceMetaInfo = new WaterradarDeviceMetaInfo(new WATERRADAR(), "w");

            Assert.True(resolver.IsDeviceSupported(Radar(1, 3, 0)));
            Assert.False(resolver.IsDeviceSupported(other));
            // A bare Device has null meta info and version details.
            Assert.False(resolver.IsDeviceSupported(new Device()));
        }
    }
}
