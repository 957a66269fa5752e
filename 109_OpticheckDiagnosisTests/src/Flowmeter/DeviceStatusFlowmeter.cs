/*
 * Provides flowmeter device-status tests that read objects from a ConverterFlowmeter through the
 * GDC communicator and add entries to the result collector. The electronics temperature test
 * converts a float reading to Celsius and grades it against a fixed range. The SIL test only
 * updates VerificationParams.SILCertification. The custom status check sends a warmstart
 * broadcast, then reads the status object and parses it with the supplied definition. Each parsed
 * entry is graded by its category bits.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Communication.Gdc;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using System;
using System.Threading.Tasks;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter
{
  internal abstract class DeviceStatusFlowmeter : NE107Device
  {
    [TestAttribute("CheckConverterTemperature", TestLevel.Level2)]
    [CGxFCAttribute(new[] { "^CG43.{6}$", "^CG33.{6}$", "^CG32.{6}$", "^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$" })]
    [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
    public async Task CheckConverterTemperature(ConverterFlowmeter converter,
    IGdcDeviceCommunicator deviceCommunicator,
    IResultCollector result)
    {

      // Converters without an electronics temperature object add no entry at all, neither OK nor
      // failed.
      if (converter.ElectronicsTemperature != null)
      {
        var (tempSuccess, tempValue) = await deviceCommunicator.ReadFloat(converter.ElectronicsTemperature);
        if (tempSuccess)
        {
          // The reading is treated as Kelvin; for example, 300.15 becomes 27 °C.
          tempValue -= 273.15f;
          // The bounds are inclusive: exactly 85 °C or -40 °C passes, while 85.1 °C fails.
          if (tempValue > 85 || tempValue < -40)
          {
            result.AddSubResult(converter.Environment.Translations.ElectronicsTemperature, (double)tempValue, "°C", TestStatus.Failed, "=").AddRequiredAction(converter.Environment.Translations.ElectronicsTemperatureOutOfRange);
          }
          else
          {
            result.AddSubResult(converter.Environment.Translations.ElectronicsTemperature, (double)tempValue, "°C", TestStatus.OK, "=");
          }

        }
        else
        {
          result.AddSubResult(converter.Environment.Translations.ElectronicsTemperature, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
        }
      }
    }

    [TestAttribute("CheckSILCertification", TestLevel.Level2)]
    [CGxFCAttribute(new[] { "^CG43.{6}$", "^CG40.{6}$" })]
    [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
    public async Task CheckSILCertification(ConverterFlowmeter converter,
    IGdcDeviceCommunicator deviceCommunicator,
    IResultCollector result)
    {
      // A failed read adds a failed entry. A successful read adds no entry and only updates
      // VerificationParams.
      var (successSIL, SILLevel) = await deviceCommunicator.ReadUInt8(converter.SILCertification);
      if (!successSIL)
      {
        result.AddSubResult("Check SIL Certification".ToTextResource(),
                                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
        return;
      }
      // Both conditions are required; otherwise SILCertification keeps the empty text set during
      // identification.
      if ((converter.VerificationParams.SILIoPresent) && (SILLevel == 1))
      {
        converter.VerificationParams.SILCertification = "61508 Certified, SIL 2".ToTextResource();
      }
    }

    public async Task CheckCustomDeviceStatus(ConverterFlowmeter converter,
                                        IGdcDeviceCommunicator deviceCommunicator,
                                        IResultCollector result,
                                        DeviceStatusDefinition deviceStatusDefinition)
    {
      // The broadcast is awaited before the status read, so the read happens after the warmstart
      // request has been sent.
      await deviceCommunicator.Broadcast(new GdcBroadcastRequest(BroadcastMessageType.Warmstart));
      var deviceStatusResponse = await deviceCommunicator.ReadDeviceObject(converter.DeviceStatus);

      if (!deviceStatusResponse.IsSuccess)
      {
        result.AddSubResult(converter.Environment.Translations.READ_STATUS_INFORMATION, TestStatus.Failed)
          .AddRequiredAction(converter.Environment.Translations.REPAIR_OF_CONVERTER_REQUIRED__WAS_NOT_ABLE_TO_READ_STATUS_INFORMATION_FROM_CONVERTER);
      }
      else
      {
        // Each parsed entry produces exactly one result line, graded by the bits of its category.
        var status = deviceStatusDefinition.Parse(deviceStatusResponse.Data, converter.Environment.Translations);
        foreach (var entry in status.Entries)
        {
          // Bit 128 is tested first, so it wins over the warning mask: category 132 fails,
          // category 4 warns because 4 & 100 is nonzero, and category 1 is OK.
          if ((entry.Category & 128) != 0)
          {
            string requiredAction = converter.Environment.Translations.REPAIR_OF_CONVERTER_REQUIRED_DEVICE_STATUS_REPORTS_ERROR.Value + ": " + entry.Message.Value;
            result.AddSubResult(entry.Message, entry.Description, TestStatus.Failed)
              .AddRequiredAction(requiredAction.ToTextResource());
          }
          else if ((entry.Category & 100) != 0)
          {
            result.AddSubResult(entry.Message, entry.Description, TestStatus.Warning);
          }
          else
          {
            result.AddSubResult(entry.Message, entry.Description, TestStatus.OK);
          }
        }
      }
    }
  }
}
