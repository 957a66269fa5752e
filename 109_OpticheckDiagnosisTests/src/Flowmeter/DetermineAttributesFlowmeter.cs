/*
 * Runs the DET_ATTR identification test for flowmeter converters whose CG number matches one of
 * the listed patterns. It first reports the detected and expected CG numbers. It then checks their
 * format and compares the IO feature characters at positions 7, 8 and 9 using one character map
 * per position. A mismatch is recorded on VerificationParams and turned into a required action. It
 * then appends the revision, serial number, V-number, sensor and meter entries.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TextResources;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;

namespace OpticheckDiagnosis.Tests.Flowmeter
{
  [TestGroupAttribute(NameKey = "DetermineAttributes",
                      CategoryNameKey = "MeterIdentification",
                      Index = 0, TestRun = new[] { "DET_ATTR" })]
  [CGxFCAttribute(new[] { "^CG43.{6}$", "^CG33.{6}$", "^CG32.{6}$", "^CG40.{6}$", "^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$" })]
  internal class DetermineAttributesFlowmeter : DetermineAttributesBase<ConverterFlowmeter, IGdcDeviceCommunicator>
  {
    // Character table for position 7 of both CG numbers; characters in one group list each other,
    // for example '2' and '3' or 'G' and 'H', while '1' lists only itself.
    private readonly CGMap[] Feature3Map = new CGMap[]
    {
      new CGMap('1', new char[] {'1'}),
      new CGMap('2', new char[] {'2', '3'}),
      new CGMap('3', new char[] {'2', '3'}),
      new CGMap('4', new char[] {'4', '6', '7', '8', 'B', 'C'}),
      new CGMap('D', new char[] {'D'}),
      new CGMap('E', new char[] {'E'}),
      new CGMap('F', new char[] {'F'}),
      new CGMap('G', new char[] {'G', 'H'}),
      new CGMap('H', new char[] {'G', 'H'}),
      new CGMap('M', new char[] {'M'}),
      new CGMap('N', new char[] {'N'}),
      new CGMap('P', new char[] {'P'})
    };

    // Table for position 8; the groups are {'1','2'}, {'A','B'}, {'C','E','F'} and {'G','H','K'},
    // plus single entries for '0' and '8'.
    private readonly CGMap[] Feature4Map = new CGMap[]
    {
      new CGMap('0', new char[]{'0'}),
      new CGMap('1', new char[]{'1', '2'}),
      new CGMap('2', new char[]{'1', '2'}),
      new CGMap('8', new char[]{'8'}),
      new CGMap('A', new char[]{'A', 'B'}),
      new CGMap('B', new char[]{'A', 'B'}),
      new CGMap('C', new char[]{'C', 'E', 'F'}),
      new CGMap('E', new char[]{'C', 'E', 'F'}),
      new CGMap('F', new char[]{'C', 'E', 'F'}),
      new CGMap('G', new char[]{'G', 'H', 'K'}),
      new CGMap('H', new char[]{'G', 'H', 'K'}),
      new CGMap('K', new char[]{'G', 'H', 'K'})
    };

    // Table for position 9; it has the same groups as Feature4Map except that '1' and '2' have no
    // entries.
    private readonly CGMap[] Feature5Map = new CGMap[]
    {
      new CGMap('0', new char[]{'0'}),
      new CGMap('8', new char[]{'8'}),
      new CGMap('A', new char[]{'A', 'B'}),
      new CGMap('B', new char[]{'A', 'B'}),
      new CGMap('C', new char[]{'C', 'E', 'F'}),
      new CGMap('E', new char[]{'C', 'E', 'F'}),
      new CGMap('F', new char[]{'C', 'E', 'F'}),
      new CGMap('G', new char[]{'G', 'H', 'K'}),
      new CGMap('H', new char[]{'G', 'H', 'K'}),
      new CGMap('K', new char[]{'G', 'H', 'K'})
    };

    [TestAttribute("DET_ATTR", TestLevel.Level2)]
    [CGxFCAttribute(new[] { "^CG43.{6}$", "^CG33.{6}$", "^CG32.{6}$", "^CG40.{6}$", "^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$" })]
    [ER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*(\\d*|\\(\\d{1,2}-\\d{1,2}\\))$")]
    public override Task DetermineAttributes(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
    {
      // When the converter data is invalid, a single failed entry is added and no CG comparison or
      // other entries follow.
      if (!converter.VerificationParams.ConverterDataValid)
      {
        result.AddSubResult(converter.Environment.Translations.DecodingCGNumber, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.DecodingCGNumberFailed);
        return Task.CompletedTask;
      }

      result.AddSubResult(converter.Environment.Translations.DetectedCGNumber, converter.VerificationParams.CGDetected.ToTextResource(), TestStatus.None);
      result.AddSubResult(converter.Environment.Translations.ExpectedCGNumber, converter.VerificationParams.CGProduction.ToTextResource(), TestStatus.None);

      // The feature comparison runs only after the format check succeeds, because CheckCGNumbers
      // indexes positions 7 to 9 directly.
      if (CheckCgNumberFormat(converter.VerificationParams.CGDetected, converter.VerificationParams.CGProduction, result))
      {
        if (CheckCGNumbers(converter.VerificationParams.CGDetected, converter.VerificationParams.CGProduction, result, converter.Environment))
        {
          result.AddSubResult(converter.Environment.Translations.CGNumbersMatching, TestStatus.None);
        }
        else
        {
          converter.VerificationParams.CGNumbersMismatch = true; //Save the CG numbers mismatch state
          result.AddRequiredAction(converter.Environment.Translations.CGNumbersDoNotMatch);
        }
      }
      else
      {
        result.AddSubResult(converter.Environment.Translations.CGNumberFormatInvalid, TestStatus.Failed);
      }

      // The revision read can fail during identification without failing it, so the entry is only
      // added when a value exists.
      if (!string.IsNullOrEmpty(converter.VerificationParams.ElectronicRevision))
      {
        result.AddSubResult(converter.Environment.Translations.ElectronicRevision, converter.VerificationParams.ElectronicRevision, "", TestStatus.None, "=");
      }
      // Additional result entries to make the output more usefull
      result.AddSubResult(converter.Environment.Translations.DecodingCGNumber, converter.Name, TestStatus.None);
      result.AddSubResult(converter.Environment.Translations.SystemSerialNumber, converter.VerificationParams.SystemSerialNumber, "", TestStatus.None, "=");
      result.AddSubResult(converter.Environment.Translations.DecodingVNumber, converter.VerificationParams.SensorVNumber, "", TestStatus.None, "=");

      result.AddSubResult(converter.Environment.Translations.IdentifiedSensor, converter.VerificationParams.SensorName, "", TestStatus.None, "=");
      result.AddSubResult(converter.Environment.Translations.IdentifiedMeter, converter.VerificationParams.ProductName, "", TestStatus.None, "=");
      return Task.CompletedTask;
    }

    // The features are checked in order 3, 4, 5, and the method stops at the first feature that
    // does not match. As a result, at most one feature message is added. A null result from
    // CheckCGFeature adds the "unknown" message, and false adds the "not correct" message.
    protected override bool CheckCGNumbers(string detectedCg, string productionCg, IResultCollector currentResult, Environment enviroment)
    {
      var featureDefinitions = new List<FeatureDefinition>()
      {
        new FeatureDefinition(Feature3Map, detectedCg[7], productionCg[7], enviroment.Translations.Feature3IOUnknown, enviroment.Translations.Feature3IONotCorrect),
        new FeatureDefinition(Feature4Map, detectedCg[8], productionCg[8], enviroment.Translations.Feature4IOAUnknown, enviroment.Translations.Feature4IOANotCorrect),
        new FeatureDefinition(Feature5Map, detectedCg[9], productionCg[9], enviroment.Translations.Feature5IOBUnknown, enviroment.Translations.Feature5IOBNotCorrect)
      };

      foreach (var featureDefinition in featureDefinitions)
      {
        // Three-state result: true continues the loop, while null and false each end the
        // comparison with their own message.
        var isfeatureMatched = CheckCGFeature(featureDefinition.GcMap, featureDefinition.Detected, featureDefinition.Production);

        if (isfeatureMatched == null)
        {
          currentResult.AddSubResult(featureDefinition.IsNullMessage, TestStatus.Failed);
          return false;
        }
        else if (isfeatureMatched == false)
        {
          currentResult.AddSubResult(featureDefinition.IsFalseMessage, TestStatus.Failed);
          return false;
        }
      }

      return true;
    }
  }
}
