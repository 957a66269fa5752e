// Written for this build: the Level app's demo devices (the IDevices the head registers): one
// OPTIWAVE 15xx entry level radar answering from LiquidLevelConfig's tables, and the older demo's
// two flowmeter samples (005), each answering from its config's table.
using System;
using System.Collections.Generic;
using Demo.Components;
using Demo.Devices;
using Demo.Mocks;
using DeviceMetaInfo;
using LorroVex.Application;
using OpticheckLevelMobile.Demo.Devices.Configs.IFC400;
using OpticheckLevelMobile.Demo.Devices.Configs.MFC400S;
using OpticheckLevelMobile.Demo.Devices.Configs.Optiwave15xx;

namespace OpticheckLevelMobile.Demo.Devices
{
    /// <summary>
    /// Hands the demo three devices in this order: the entry-level radar, built field by field, and
    /// then two flowmeters built by JaldetoBleDevice's factory methods. Each pairs a LorroVexDevice
    /// with its config's dictionaries, passed by reference, so the device answers from that config
    /// class and shares its state.
    /// </summary>
    public class Optiwave15xx : IDevices
    {
        /// <summary>
        /// BitConverter.GetBytes turns this uint into four bytes in the machine's byte order, so on
        /// a little-endian platform the interface type field is { 1, 0, 0, 0 }.
        /// </summary>
        private const uint GdcInterfaceType = 1;

        /// <summary>
        /// Built once per Optiwave15xx instance. Each Guid.NewGuid call gives every BLE device a
        /// fresh id, so two instances list the same devices under different ids.
        /// </summary>
        public IEnumerable<DemoDevice> DemoDevices { get; } = new[]
        {
            new DemoDevice
            {
                // Only this device sets TakesWrite; the other two leave it at its default.
                LorroVexDevice = new LorroVexDevice
                {
                    Tag = "Demo",
                    DeviceMetaInfo = new GALRADEXDeviceMetaInfo
                    {
                        ShortName = "OPTIWAVE 15xx",
                        ProductName = "OPTIWAVE 15xx",
                        ConverterName = "Entry Level Radar",
                        ImageName = "OPTIWAVE_1528.png",
                        SystemSerialNumber = "Demo #1528",
                        DeviceType = DeviceType.EntryLevelRadar,
                        Level = 62,
                        NE107 = new byte[] { 0x00 },
                    },
                    BleDevice = new BleDevice { Id = Guid.NewGuid(), Name = "OPTIWAVE 15xx", Rssi = -70 },
                    // Interface GDC 1.1.0 and electronic revision 1.0.0; the fourth byte is the
                    // version's suffix character, none here.
                    VersionDetails = new DeviceVersionDetails(BitConverter.GetBytes(GdcInterfaceType), new byte[] { 1, 1, 0, 0 },
                        Revision(1, 0, 0), Revision(1, 0, 0)),
                },
                MeasurementResponses = LiquidLevelConfig.MeasurementResponses,
                PollDataResponses = LiquidLevelConfig.PollDataResponses,
                Responses = LiquidLevelConfig.Responses,
                RequestResponses = LiquidLevelConfig.RequestResponses,
                TakesWrite = LiquidLevelConfig.TakesWrite,
            },
            new DemoDevice
            {
                LorroVexDevice = JaldetoBleDevice.CreateConfiguredDevice(FakeDeviceMetaInfo.CreateSampleDevice("Demo #7300"),
                    new BleDevice { Id = Guid.NewGuid(), Name = "OPTIMASS 7300 S", Rssi = -65 }, -65),
                Responses = CoriolisConfig.Responses,
                MeasurementResponses = CoriolisConfig.MeasurementResponses,
                PollDataResponses = CoriolisConfig.PollDataResponses,
                RequestResponses = CoriolisConfig.RequestResponses,
            },
            new DemoDevice
            {
                LorroVexDevice = JaldetoBleDevice.CreateAlternateConfiguredDevice(new global::Demo.Mocks.DeviceMetaInfo
                {
                    // This device has no RequestResponses, so unlike the other two it answers only
                    // from fixed tables. Its meta info type is written with global:: because,
                    // inside this namespace, Demo would name OpticheckLevelMobile.Demo.
                    ShortName = "IFC 400",
                    ProductName = "IFC400",
                    ConverterName = "IFC 400",
                    ImageName = "IFC400",
                    SystemSerialNumber = "Demo #4400",
                    DeviceType = DeviceType.IFC400,
                },
                    new BleDevice { Id = Guid.NewGuid(), Name = "IFC 400", Rssi = -75 }, -75),
                Responses = ElectromagneticConfig.Responses,
                MeasurementResponses = ElectromagneticConfig.MeasurementResponses,
                PollDataResponses = ElectromagneticConfig.PollDataResponses,
            },
        };

        /// <summary>
        /// A revision record (30 bytes) carrying only its version, in bytes 6 to 9.
        /// </summary>
        private static byte[] Revision(byte major, byte minor, byte build)
        {
            // Every byte starts at zero, so all but the three version bytes stay 0, byte 9
            // included. Revision(1, 0, 0) gives a record whose byte 6 is 1 and whose other 29
            // bytes are 0.
            var record = new byte[30];
            record[6] = major;
            record[7] = minor;
            record[8] = build;
            return record;
        }
    }
}
