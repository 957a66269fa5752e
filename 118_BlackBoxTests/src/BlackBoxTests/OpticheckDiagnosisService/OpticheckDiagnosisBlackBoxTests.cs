/*
 * Exercises the diagnosis service only through its contract, with each test's reports written to a
 * separate database file. SetUp takes a service reference, saves the current database path, swaps
 * in a derived test path and creates runners for both test levels. The tests then save, list,
 * delete, name and render verification reports against that file. TearDown deletes the file,
 * restores the saved path and releases the reference. The three fields are shared by all tests, so
 * each test relies on that SetUp and TearDown pair running around it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BlackBoxTests;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Utils;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.ServiceModel;
using OpticheckDiagnosis.Runtime;
using TextResources;

namespace BlackBoxTests.OpticheckDiagnosisService
{
   [BlackBoxTestClass(typeof(IOpticheckDiagnosisService))]
   public class OpticheckDiagnosisBlackBoxTests : ServiceBlackBoxTests.Test
   {
      /// <summary>
      /// Kept so TearDown can dispose it; the service field below is the proxy taken from it.
      /// </summary>
      private ServiceReference<IOpticheckDiagnosisService> serviceReference;
      private IOpticheckDiagnosisService service;
      /// <summary>
      /// Holds the path the service had before SetUp redirected it, so TearDown can write it back;
      /// it stays empty until SetUp runs.
      /// </summary>
      private string originalDatabaseFilePath = string.Empty;

      [BlackBoxTestOneTimeSetUp]
      public async Task OneTimeSetup(IServiceTestContext context)
      {
         await Task.CompletedTask;
      }

      [BlackBoxTestOneTimeTearDown]
      public async Task OneTimeTearDown()
      {
         await Task.CompletedTask;
      }

      [BlackBoxTestSetUp]
      public override async Task SetUp(IServiceTestContext context)
      {
         // The base setup must run first, because it provides the serviceManager used on the next
         // line.
         await base.SetUp(context);

         this.serviceReference = this.serviceManager.Get<IOpticheckDiagnosisService>();
         this.service = this.serviceReference.Service;
         // The original path has to be read before it is overwritten; reading it after the next
         // line would save the test path and restore the wrong file.
         this.originalDatabaseFilePath = this.service.DatabaseFilePath;
         // The service now reads and writes reports in a sibling file: same directory and
         // extension, with a resource suffix added to the name.
         this.service.DatabaseFilePath = this.CreateTestDatabaseFilePath(this.service.DatabaseFilePath);
         // This token source is never cancelled, so both runner creations run to completion; their
         // results are discarded, and only the calls themselves matter here.
         CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
         await this.service.CreateTestRunner(TestLevel.Level1, null, cancellationTokenSource.Token);
         await this.service.CreateTestRunner(TestLevel.Level2, null, cancellationTokenSource.Token);
      }

      [BlackBoxTestTearDown]
      public async Task TearDown()
      {
         // Errors while deleting are swallowed, so the path restore and disposal below still run
         // when the file is locked or cannot be removed.
         try
         {
            // The service still points at the test file here, because the restore comes after this
            // block.
            if (File.Exists(this.service.DatabaseFilePath))
            {
               File.Delete(this.service.DatabaseFilePath);
            }
         }
         catch (Exception)
         {
         }
         // The restore must follow the delete; in the other order the File.Delete above would
         // remove the service's real database file.
         this.service.DatabaseFilePath = this.originalDatabaseFilePath;
         // The null-conditional skips disposal when SetUp never obtained a reference.
         this.serviceReference?.Dispose();
         // Clearing the field keeps a later test from reaching a proxy whose reference was already
         // disposed.
         this.service = null;
         await Task.CompletedTask;
      }

      /// <summary>
      /// Each report saved in these tests carries a default result built here, so the tests never
      /// have to run a test runner to get one.
      /// </summary>
      private IVerificationResult CreateVerificationResult()
      {
         return new VerificationResult();
      }

      /// <summary>
      /// Splits the path into name, extension and directory, then rebuilds it with the suffix
      /// placed before the extension. For "D:\x\reports.db" the name is "reports" and the extension
      /// ".db", giving "D:\x\reports" + suffix + ".db". A bare file name has an empty directory, so
      /// Combine returns just the new name.
      /// </summary>
      private string CreateTestDatabaseFilePath(string filePath)
      {
         string fileName = Path.GetFileNameWithoutExtension(filePath);
         string extension = Path.GetExtension(filePath);
         string testFileName = fileName + StringResources.GetString(32394) + extension;
         string directoryName = Path.GetDirectoryName(filePath);
         return Path.Combine(directoryName, testFileName);
      }

      [BlackBoxTest]
      public async Task OpticheckGetSupportedLevels()
      {
         // Each tuple holds a level and two text resources; only the level in Item1 is checked.
         IEnumerable<(TestLevel, ITextResource, ITextResource)> supportedLevels = this.service.GetSupportedLevels();
         // Exactly two levels are expected, Level1 first and then Level2; ElementAt walks the
         // sequence again on each call.
         BlackBoxAssert.True(supportedLevels.Count() == 2, "");
         BlackBoxAssert.True(supportedLevels.ElementAt(0).Item1 == TestLevel.Level1, "");
         BlackBoxAssert.True(supportedLevels.ElementAt(1).Item1 == TestLevel.Level2, "");
         await Task.CompletedTask;
      }

      [BlackBoxTest]
      public async Task OpticheckCreateTestRunner()
      {
         // A null user interaction is passed, the same as in SetUp.
         IUserInteraction userInteraction = null;
         CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
         (OperationResult, ITestRunner) level1Runner = await this.service.CreateTestRunner(TestLevel.Level1, userInteraction, cancellationTokenSource.Token);
         (OperationResult, ITestRunner) level2Runner = await this.service.CreateTestRunner(TestLevel.Level2, userInteraction, cancellationTokenSource.Token);
         // When either runner comes back null, none of the checks below run.
         if (level1Runner.Item2 != null && level2Runner.Item2 != null)
         {
            BlackBoxAssert.Equal(level1Runner.Item1, OperationResult.Successful, "CreationStatus");
            BlackBoxAssert.Equal(level2Runner.Item1, OperationResult.Successful, "CreationStatus");
            BlackBoxAssert.False(level1Runner.Item2 == null, "testRunner1 == null");
            BlackBoxAssert.False(level2Runner.Item2 == null, "testRunner2 == null");
            // Each runner's Level must match the level it was requested for.
            BlackBoxAssert.True(level1Runner.Item2.Level == TestLevel.Level1, "CreationMethod");
            BlackBoxAssert.True(level2Runner.Item2.Level == TestLevel.Level2, "CreationMethod");
         }
      }

      [BlackBoxTest]
      public async Task OpticheckSaveVerificationReport()
      {
         IVerificationResult verificationResult = this.CreateVerificationResult();
         // An empty info object leaves every string field null, and the round trip below checks
         // that they stay null.
         VerificationInfo verificationInfo = new VerificationInfo();
         // Saving returns the report synchronously; its DateCreated is captured for comparison
         // with the stored copy.
         VerificationReport report = this.service.SaveVerificationReport(verificationInfo, verificationResult);
         DateTimeOffset dateCreated = report.VerificationInfo.DateCreated;
         BlackBoxAssert.True(report != null, StringResources.GetString(32141));
         IEnumerable<VerificationReport> reports = await this.service.GetSavedVerificationReports();
         // The first listed report is taken to be the one just saved; First throws if the list is
         // empty.
         VerificationReport savedReport = reports.First();
         // The level text stored for the default result must equal this resource value.
         BlackBoxAssert.Equal(savedReport.VerificationResult.LevelText.Value, StringResources.GetString(32246), StringResources.GetString(32238));
         // Fields saved as null must come back as null rather than empty strings, and DateCreated
         // must match the value captured from the returned report.
         BlackBoxAssert.True(
            savedReport.VerificationInfo.InspectorName == null
            && savedReport.VerificationInfo.Pressure == null
            && savedReport.VerificationInfo.PressureUnit == null
            && savedReport.VerificationInfo.ProcessMedium == null
            && savedReport.VerificationInfo.Temperature == null
            && savedReport.VerificationInfo.TemperatureUnit == null
            && savedReport.VerificationInfo.VerificationReason == null
            && savedReport.VerificationInfo.Comments == null
            && savedReport.VerificationInfo.CustomerAddress == null
            && savedReport.VerificationInfo.CustomerEmail == null
            && savedReport.VerificationInfo.CustomerName == null
            && savedReport.VerificationInfo.CustomerPhone == null
            && savedReport.VerificationInfo.DateCreated == dateCreated
            && savedReport.VerificationInfo.Density == null
            && savedReport.VerificationInfo.DensityUnit == null
            && savedReport.VerificationInfo.DeviceLocation == null,
            StringResources.GetString(32215));

         // Second round: every string field gets its own resource value, so a field swapped or
         // dropped by the store breaks the comparison below.
         verificationInfo = new VerificationInfo()
         {
            Comments = StringResources.GetString(32044),
            CustomerAddress = StringResources.GetString(32026),
            CustomerEmail = StringResources.GetString(32000),
            CustomerName = StringResources.GetString(32116),
            CustomerPhone = StringResources.GetString(32103),
            Density = StringResources.GetString(32075),
            DensityUnit = StringResources.GetString(17080),
            DeviceLocation = StringResources.GetString(17066),
            InspectorName = StringResources.GetString(17055),
            Pressure = StringResources.GetString(17143),
            PressureUnit = StringResources.GetString(17125),
            ProcessMedium = StringResources.GetString(17096),
            Temperature = StringResources.GetString(16956),
            TemperatureUnit = StringResources.GetString(16941),
            VerificationReason = StringResources.GetString(16915)
         };
         BlackBoxAssert.True(report != null, StringResources.GetString(32141));
         // The report from the first round stays in the database, so the list now holds both.
         report = this.service.SaveVerificationReport(verificationInfo, verificationResult);
         reports = await this.service.GetSavedVerificationReports();
         savedReport = reports.First();
         // The expected date is taken from the newly returned report, not from the first one.
         dateCreated = report.VerificationInfo.DateCreated;
         // Equals is called on each stored value, so a field that comes back null throws instead
         // of failing with the message argument.
         BlackBoxAssert.True(
            savedReport.VerificationInfo.InspectorName.Equals(StringResources.GetString(17055))
            && savedReport.VerificationInfo.Pressure.Equals(StringResources.GetString(17143))
            && savedReport.VerificationInfo.PressureUnit.Equals(StringResources.GetString(17125))
            && savedReport.VerificationInfo.ProcessMedium.Equals(StringResources.GetString(17096))
            && savedReport.VerificationInfo.Temperature.Equals(StringResources.GetString(16956))
            && savedReport.VerificationInfo.TemperatureUnit.Equals(StringResources.GetString(16941))
            && savedReport.VerificationInfo.VerificationReason.Equals(StringResources.GetString(16915))
            && savedReport.VerificationInfo.Comments.Equals(StringResources.GetString(32044))
            && savedReport.VerificationInfo.CustomerAddress.Equals(StringResources.GetString(32026))
            && savedReport.VerificationInfo.CustomerEmail.Equals(StringResources.GetString(32000))
            && savedReport.VerificationInfo.CustomerName.Equals(StringResources.GetString(32116))
            && savedReport.VerificationInfo.CustomerPhone.Equals(StringResources.GetString(32103))
            && savedReport.VerificationInfo.DateCreated.Equals(dateCreated)
            && savedReport.VerificationInfo.Density.Equals(StringResources.GetString(32075))
            && savedReport.VerificationInfo.DensityUnit.Equals(StringResources.GetString(17080))
            && savedReport.VerificationInfo.DeviceLocation.Equals(StringResources.GetString(17066)),
            StringResources.GetString(17020));
      }

      [BlackBoxTest]
      public async Task OpticheckDeleteVerificationReport()
      {
         // All existing reports are removed first, so the counts below start from zero no matter
         // what earlier tests saved.
         IEnumerable<VerificationReport> reports = await this.service.GetSavedVerificationReports();
         // ToArray captures the current list before deletion; elsewhere a single report is passed,
         // so the call takes one or many.
         await this.service.DeleteVerificationReports(reports.ToArray());
         reports = await this.service.GetSavedVerificationReports();
         BlackBoxAssert.True(reports.Count() == 0, "VerificationReports does not contains all data");
         IVerificationResult verificationResult = this.CreateVerificationResult();
         IVerificationResult verificationResult2 = this.CreateVerificationResult();
         // Two saves with identical empty content must produce two stored entries; a count of 2
         // shows a save does not overwrite an earlier one.
         this.service.SaveVerificationReport(new VerificationInfo(), verificationResult);
         this.service.SaveVerificationReport(new VerificationInfo(), verificationResult2);
         reports = await this.service.GetSavedVerificationReports();
         BlackBoxAssert.True(reports.Count() == 2, StringResources.GetString(32688));
         // Removing both must bring the store back to empty.
         await this.service.DeleteVerificationReports(reports.ToArray());
         reports = await this.service.GetSavedVerificationReports();
         BlackBoxAssert.True(reports.Count() == 0, "VerificationReports does not contains all data");
      }

      [BlackBoxTest]
      public async Task OpticheckGenerateHtml()
      {
         // A freshly saved report is rendered in both report types; only a non-null result is
         // required.
         VerificationReport report = this.service.SaveVerificationReport(new VerificationInfo(), this.CreateVerificationResult());
         string html = await this.service.GenerateHtmlReport(report, ReportType.WithSignals);
         BlackBoxAssert.False(html == null, "Generated html report is empty");
         html = await this.service.GenerateHtmlReport(report, ReportType.WithoutSignals);
         BlackBoxAssert.False(html == null, "Generated html report is empty");
      }

      [BlackBoxTest]
      public async Task OpticheckCreateReportFilePath()
      {
         IVerificationResult verificationResult = this.CreateVerificationResult();
         VerificationReport verificationReport = this.service.SaveVerificationReport(new VerificationInfo(), verificationResult);
         // The expected name is "HMT_Service_Report_" followed by the serial number, an
         // underscore, the creation date and ".html". For serial "123" the path must end with
         // "HMT_Service_Report_123_" + date + ".html".
         string reportFilePath = this.service.CreateReportFilePath(verificationReport, ReportType.WithSignals, ReportFormat.Html);
         // string.Format renders DateCreated with the current culture's default format, so the
         // service has to format it the same way for EndsWith to match.
         BlackBoxAssert.True(reportFilePath.EndsWith(string.Format("HMT_Service_Report_{0}_{1}.html", verificationReport.DeviceParams.SystemSerialNumber, verificationReport.VerificationInfo.DateCreated)), "");
         reportFilePath = this.service.CreateReportFilePath(verificationReport, ReportType.WithoutSignals, ReportFormat.Html);
         // The report type does not change the expected suffix; both calls must end with the same
         // name.
         BlackBoxAssert.True(reportFilePath.EndsWith(string.Format("HMT_Service_Report_{0}_{1}.html", verificationReport.DeviceParams.SystemSerialNumber, verificationReport.VerificationInfo.DateCreated)), "");
         await Task.CompletedTask;
      }

      [BlackBoxTest]
      public async Task OpticheckSaveToHtml()
      {
         IVerificationResult verificationResult = this.CreateVerificationResult();
         VerificationInfo verificationInfo = new VerificationInfo();
         // Single-character values, several of them non-ASCII, are saved and then written to
         // storage.
         verificationInfo.Comments = "a";
         verificationInfo.CustomerAddress = "b";
         verificationInfo.CustomerEmail = "c";
         verificationInfo.CustomerName = "d";
         verificationInfo.CustomerPhone = "e";
         verificationInfo.DeviceLocation = "g";
         verificationInfo.InspectorName = "p";
         verificationInfo.ProcessMedium = "s";
         verificationInfo.Temperature = "t";
         verificationInfo.TemperatureUnit = "ä";
         verificationInfo.Pressure = "ö";
         verificationInfo.PressureUnit = "ü";
         verificationInfo.Density = "ß";
         verificationInfo.DensityUnit = "∂";
         verificationInfo.VerificationReason = "˘∂";
         VerificationReport report = this.service.SaveVerificationReport(verificationInfo, verificationResult);
         // Only a non-null returned path is checked, first for the report with signals and then
         // without.
         string reportPath = await this.service.SaveReportToStorage(report, ReportType.WithSignals);
         BlackBoxAssert.True(reportPath != null, "Generated html report is empty");
         reportPath = await this.service.SaveReportToStorage(report, ReportType.WithoutSignals);
         BlackBoxAssert.True(reportPath != null, "");
      }

      [BlackBoxTest]
      public async Task OpticheckVerifyHTMLContent()
      {
         VerificationInfo verificationInfo = new VerificationInfo();
         // The product family is set only in this test, so the content checks below run against
         // that family.
         verificationInfo.ProductFamily = ProductFamily.ModbusProtocol;
         // The values mix non-ASCII letters with punctuation such as quotes, brackets, '#' and
         // '|'; none of them are searched for in the output.
         verificationInfo.Comments = "aä";
         verificationInfo.CustomerAddress = "bä";
         verificationInfo.CustomerEmail = "cÜ";
         verificationInfo.CustomerName = "dü";
         verificationInfo.CustomerPhone = "eª";
         verificationInfo.DeviceLocation = "g∂";
         verificationInfo.InspectorName = "p◊";
         verificationInfo.ProcessMedium = "så";
         verificationInfo.Temperature = "täß";
         verificationInfo.TemperatureUnit = "äƒ";
         verificationInfo.Pressure = "ßä";
         verificationInfo.PressureUnit = "˘◊äå";
         verificationInfo.Density = "ŒÖ";
         verificationInfo.DensityUnit = "ˆ`´ºß#|‰";
         verificationInfo.VerificationReason = "n±“];‹”3";
         IVerificationResult verificationResult = this.CreateVerificationResult();
         IEnumerable<VerificationReport> reports = await this.service.GetSavedVerificationReports();
         // The count before saving lets the end of the test check that this one report was removed
         // again.
         int reportCount = reports.Count();
         VerificationReport report = this.service.SaveVerificationReport(verificationInfo, verificationResult);
         string html = await this.service.GenerateHtmlReport(report, ReportType.WithoutSignals);
         // Timestamps of the form year 20xx, "-MM-ddTHH:mm:ss" and then a "+hh:mm", "-hh:mm" or
         // ":hh:mm" tail are stripped from the HTML, and the result is trimmed before the keyword
         // checks.
         string input = new Regex("20[0-9]{2}-[0-5][0-9]-[0-3][0-9]T[0-2][0-9]:[0-5][0-9]:[0-5][0-9][:+-][0-9]{2}:[0-9]{2}", RegexOptions.None).Replace(html, string.Empty).Trim();
         // String.Contains compares ordinally and case-sensitively, so "system" in lowercase would
         // not satisfy this check.
         BlackBoxAssert.True(input.Contains("System"), "Generated html report is not a valid html file. Keyword \"System\" not found");
         BlackBoxAssert.True(input.Contains("Status"), "Generated html report is not a valid html file. Keyword \"Status\" not found");
         BlackBoxAssert.True(input.Contains("Measurement"), "Generated html report is not a valid html file. Keyword \"Measurement\" not found");
         BlackBoxAssert.True(input.Contains("Frequency"), "Generated html report is not a valid html file. Keyword \"Frequency\" not found");
         BlackBoxAssert.True(input.Contains("SignalStrength"), "Generated html report is not a valid html file. Keyword \"SignalStrength\" not found");
         BlackBoxAssert.True(input.Contains("totaliser"), "Generated html report is not a valid html file. Keyword \"totaliser\" not found");
         // This literal value text must appear in the output rendered from the default result.
         BlackBoxAssert.True(input.Contains("0.3 % / 0.00 mS/cm"), "Generated html report is not a valid html file. Keyword \"0.3 % / 0.00 mS/cm\" not found");
         // In these checks the first resource string must appear in the HTML, and the second is
         // the failure message.
         BlackBoxAssert.True(input.Contains(StringResources.GetString(18000)), StringResources.GetString(18348));
         BlackBoxAssert.True(input.Contains(StringResources.GetString(18099)), StringResources.GetString(18055));
         BlackBoxAssert.True(input.Contains(StringResources.GetString(16839)), StringResources.GetString(16653));
         BlackBoxAssert.True(input.Contains(StringResources.GetString(17945)), StringResources.GetString(18026));
         BlackBoxAssert.True(input.Contains(StringResources.GetString(16596)), StringResources.GetString(16421));
         // A single report is passed directly, without an array.
         await this.service.DeleteVerificationReports(report);
         reports = await this.service.GetSavedVerificationReports();
         // The count must be back to the value taken before the save, so only the report added
         // here may be gone.
         BlackBoxAssert.True(reportCount == reports.Count(), "Verification report doesn't deleted!");
      }
   }
}
