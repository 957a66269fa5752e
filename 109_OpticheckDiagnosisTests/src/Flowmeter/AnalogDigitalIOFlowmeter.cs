/*
 * Holds the "AnalogDigitalIO" key, the same value ConverterFlowmeter uses as the IO category's
 * SkippedEntryKey.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using OpticheckDiagnosis.TestFramework;

namespace OpticheckDiagnosis.Tests.Flowmeter
{
  internal abstract class AnalogDigitalIOFlowmeter
  {
    public const string AnalogDigitalIOGroupKey = "AnalogDigitalIO";
  }
}
