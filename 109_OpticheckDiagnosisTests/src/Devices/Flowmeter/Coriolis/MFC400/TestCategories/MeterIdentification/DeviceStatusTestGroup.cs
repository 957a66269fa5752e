/*
 * Declares the device status group in the meter identification category for converters matching
 * ^CG33 plus six characters. The four tests in its TestRun list are inherited from
 * DeviceStatusMFC400Common, and the group takes its NameKey from the public constant declared
 * here.
 */
using System;

using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400.TestCategories.MeterIdentification
{
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = Infrastructure.Converter.MeterIdentificationCatKey, Index = 1, TestRun = new string[] { "CheckDeviceStatus", "CheckConverterTemperature", "MFC_05", "MFC_52" })]
    [CGxFC("^CG33.{6}$")]
    internal class DeviceStatusTestGroup : DeviceStatusMFC400Common
    {
        // The TestGroup attribute above uses this value as its NameKey, so changing it changes the
        // key the group is registered under.
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";
    }
}
