/*
 * Defines the device object ids that flowmeter tests read, and identifies a connected converter.
 * GdcIdentify resets the converter and builds a fresh VerificationData from the given
 * DeviceParams. It then fills in the CG numbers, electronic revision and serial through
 * CheckDeviceIdentificationData. Finally it derives SILIoPresent from the detected CG number. Test
 * classes such as DetermineAttributesFlowmeter and DeviceStatusFlowmeter receive this converter
 * and read its VerificationParams and object ids. Ids that return null are features the base type
 * does not provide; a derived converter must override them to supply one.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter
{
  /// <summary>
  /// Only MeterIdentification is mandatory; each other category names the entry and details keys
  /// used when it is skipped.
  /// </summary>
  [CategoryAttribute("MeterIdentification", IsMandatory = true)]
  [CategoryAttribute("SensorElectronics", SkippedEntryKey = "SensorCircuits", SkippedDetaisKey = "SkipDetails")]
  [CategoryAttribute("Sensor", SkippedEntryKey = "ElectricalProperties", SkippedDetaisKey = "SkipDetails")]
  [CategoryAttribute("IO", SkippedEntryKey = "AnalogDigitalIO", SkippedDetaisKey = "SkipDetails")]
  internal abstract class ConverterFlowmeter : GdcConverter
  {
    internal override GdcDeviceObjectId CgDetected => new GdcDeviceObjectId("32521.29");
    internal override GdcDeviceObjectId CgProduction => new GdcDeviceObjectId("32518.29");
    internal override GdcDeviceObjectId CgRaw => new GdcDeviceObjectId("32519.33");
    internal override GdcDeviceObjectId ElectronicRevision => new GdcDeviceObjectId("15244.29");
    internal override GdcDeviceObjectId ConverterSerial => new GdcDeviceObjectId("32516.29");
    /// <summary>
    /// Null-valued ids are optional objects; CheckConverterTemperature, for example, skips its
    /// reading entirely while ElectronicsTemperature is null.
    /// </summary>
    internal virtual GdcDeviceObjectId VNumberConverter => null;
    internal virtual GdcDeviceObjectId OperatorPassword => new GdcDeviceObjectId("32701.33");
    internal virtual GdcDeviceObjectId CurrentAccessRole => new GdcDeviceObjectId("32705.29");
    internal virtual GdcDeviceObjectId LoginObj => new GdcDeviceObjectId("32700.29");
    internal virtual GdcDeviceObjectId DisabledOperatorPassword => new GdcDeviceObjectId("32704.33");
    internal virtual GdcDeviceObjectId ASLLockActive => new GdcDeviceObjectId("32710.29");
    internal virtual GdcDeviceObjectId SystemState => new GdcDeviceObjectId("1672.25");
    internal virtual GdcDeviceObjectId SEDiagStruct2 => new GdcDeviceObjectId("1894.13");
    internal virtual GdcDeviceObjectId EntrainedGasDetection => new GdcDeviceObjectId("1669.13");
    internal virtual GdcDeviceObjectId DriveLevel => new GdcDeviceObjectId("1666.13");
    internal virtual GdcDeviceObjectId CorrectionMode => null;
    internal virtual GdcDeviceObjectId SignalAmplitudeA => new GdcDeviceObjectId("1667.13");
    internal virtual GdcDeviceObjectId SignalAmplitudeB => new GdcDeviceObjectId("1668.13");
    internal virtual GdcDeviceObjectId TubeAmplitude => new GdcDeviceObjectId("53810.33");
    internal virtual GdcDeviceObjectId ProcessTemperature => new GdcDeviceObjectId("1552.13");
    internal virtual GdcDeviceObjectId MaximumProcessTemperature => new GdcDeviceObjectId("53751.33");
    internal virtual GdcDeviceObjectId MinimumProcessTemperature => new GdcDeviceObjectId("53753.33");
    internal virtual GdcDeviceObjectId MaximumRecordedProcessTemperature => new GdcDeviceObjectId("1701.13");
    internal virtual GdcDeviceObjectId MinimumRecordedProcessTemperature => new GdcDeviceObjectId("1702.13");
    internal virtual GdcDeviceObjectId TubeFrequency => new GdcDeviceObjectId("1665.13");
    internal virtual GdcDeviceObjectId MinimumTubeFrequency => null;
    internal virtual GdcDeviceObjectId MaximumTubeFrequency => null;
    internal virtual GdcDeviceObjectId CF2 => new GdcDeviceObjectId("53756.33");
    internal virtual GdcDeviceObjectId CF3 => new GdcDeviceObjectId("53758.33");
    internal virtual GdcDeviceObjectId Strain1 => new GdcDeviceObjectId("1663.13");
    internal virtual GdcDeviceObjectId Strain2 => new GdcDeviceObjectId("1664.13");
    internal virtual GdcDeviceObjectId ElectronicsTemperature => null;
    internal virtual GdcDeviceObjectId SILCertification => new GdcDeviceObjectId("42000.33");


    internal virtual GdcDeviceObjectId CoreStatus2 => new GdcDeviceObjectId("1657.13");
    internal virtual GdcDeviceObjectId SEProductionMode => new GdcDeviceObjectId("1545.29");
    internal virtual GdcDeviceObjectId GainCheckMode => new GdcDeviceObjectId("1953.29");
    internal virtual GdcDeviceObjectId CheckInterval => new GdcDeviceObjectId("1954.29");
    internal virtual GdcDeviceObjectId ADCChannels => new GdcDeviceObjectId("1898.13");
    internal virtual GdcDeviceObjectId SELongStatus => new GdcDeviceObjectId("1548.25");
    internal virtual GdcDeviceObjectId RefCVoltageDC => new GdcDeviceObjectId("1720.13");
    internal virtual GdcDeviceObjectId RefDVoltageDC => new GdcDeviceObjectId("1721.13");
    internal virtual GdcDeviceObjectId DiagRefResistor => new GdcDeviceObjectId("1675.13");
    internal virtual GdcDeviceObjectId CurrentDensityValue => new GdcDeviceObjectId("1553.13");
    internal virtual GdcDeviceObjectId DeviceStatus => new GdcDeviceObjectId("32765.29");
    internal virtual GdcDeviceObjectId BleConnection => null;
    internal override GdcDeviceObjectId NE107Mapping => new GdcDeviceObjectId("32592.33");
    internal override GdcDeviceObjectId NE107GroupStatus => new GdcDeviceObjectId("32549.29");
    internal override GdcDeviceObjectId NE107DetailedGroupStatus => new GdcDeviceObjectId("32545.29");
    internal virtual GdcDeviceObjectId HardwareDetectTerminalA => null;
    internal virtual GdcDeviceObjectId HardwareDetectTerminalB => null;
    internal virtual GdcDeviceObjectId HardwareDetectTerminalC => null;
    internal virtual GdcDeviceObjectId TerminalACurrentOutput => null;
    internal virtual GdcDeviceObjectId TerminalBCurrentOutput => null;
    internal virtual GdcDeviceObjectId TerminalCCurrentOutput => null;

    public ConverterFlowmeter(Environment env) : base(env) { }

    /// <summary>
    /// Returns (false, null) when the detected CG number cannot be read, so callers must check the
    /// flag before using the parameters.
    /// </summary>
    public async override Task<(bool, IVerificationParams)> GdcIdentify(
      IGdcDeviceCommunicator deviceCommunicator, DeviceParams deviceParams)
    {
      this.Reset();
      // SILCertification starts as an empty text resource; CheckSILCertification replaces it only
      // when SIL IO is present and the device reports level 1.
      this.VerificationParams = new VerificationData
      {
        ProductName = deviceParams.ProductName,
        SensorName = deviceParams.SensorName,
        SystemSerialNumber = deviceParams.SystemSerialNumber,
        ConverterVNumber = deviceParams.ConverterVNumber,
        SensorVNumber = deviceParams.SensorVNumber,
        SILCertification = Environment.EmptyTextResource
      };
      var deviceIsIdentified = await CheckDeviceIdentificationData(deviceCommunicator, VerificationParams);
      if (!deviceIsIdentified)
        return (false, null);

      // The guard keeps index 7 in range; for a 7-character or shorter CG number SILIoPresent is
      // not assigned here.
      if (VerificationParams.CGDetected.Length > 7)
      {
        // The eighth character decides SIL IO: '2', '3' or '4' set it true, and any other
        // character, such as '1', sets it false.
        char SILCoatingCharacter = VerificationParams.CGDetected[7];
        VerificationParams.SILIoPresent = (SILCoatingCharacter == '2')
          || (SILCoatingCharacter == '3') || (SILCoatingCharacter == '4');
      }

      return (true, VerificationParams);
    }

    /// <summary>
    /// Only a failed CgDetected read returns false. The remaining reads are best effort: a failed
    /// read leaves that field unset, and the method still returns true.
    /// </summary>
    private async Task<bool> CheckDeviceIdentificationData(IGdcDeviceCommunicator deviceCommunicator, VerificationData verificationData)
    {
      var (success, value) = await deviceCommunicator.ReadString(CgDetected);
      if (success)
      {
        verificationData.CGDetected = value;

        (success, value) = await deviceCommunicator.ReadString(CgProduction);
        if (success)
        {
          verificationData.CGProduction = value;
        }

        (success, value) = await deviceCommunicator.ReadString(CgRaw);
        if (success)
        {
          verificationData.CGRaw = value;
        }

        (success, value) = await deviceCommunicator.ReadString(ElectronicRevision);
        if (success)
        {
          verificationData.ElectronicRevision = value;
        }

        (var validSerial, var readSerial) = await deviceCommunicator.ReadUInt32(ConverterSerial);
        if (validSerial)
        {
          verificationData.ConverterSerial = readSerial;
        }
        return true;
      }
      return false;
    }
  }

}
