using HMI.Core.Services;
using HMI.Core.Utils;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosisService.Contract.Common;
using OpticheckDiagnosisService.Contract.ServiceModel;
using OpticheckDiagnosisService.Model.Database;
using Realms;
using Realms.Exceptions;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TextResources;

namespace OpticheckDiagnosisService
{
    internal partial class DiagnosisServiceHost : Service<IOpticheckDiagnosisServiceContract>, IOpticheckDiagnosisService
    {
        public async Task<(OperationResult operationResult, ITestRunner testRunner)> CreateTestRunnerAsync(IUserInteraction userInteraction, TestLevel testLevel, CancellationToken cancellationToken)
        {
            DeviceParams deviceParams = await LoadDeviceParamsAsync(cancellationToken);

            // Only the first test assembly is passed; with none, null is passed.
            if (!(await RunTestsAsync(deviceParams, userInteraction, Contract.TestsAssemblies.FirstOrDefault())))
            {
                 return (operationResult: OperationResult.Failure(), testRunner: null);
            }

            // The license check runs only after the tests pass, and its failure result is returned
            // unchanged.
            OperationResult communicationResult = await IsDeviceSelfLicensed();
            if (communicationResult.IsFailed)
            {
                return (operationResult: communicationResult, testRunner: null);
            }
            var testrunner = TestEnvironment.CreateTestRunner(deviceParams, communication, testLevel, Enumerable.Empty<string>());
            // A null runner is reported as a failure, with no separate error.
            return (operationResult: testrunner != null ? OperationResult.Success() : OperationResult.Failure(), testRunner: testrunner);
        }

        public async Task<bool> DeleteReportsAsync(VerificationReport[] verificationReports)
        {
            using Realm database = await OpenRealmAsync(DatabaseFilePath, true);
            using Transaction transaction = database.BeginWrite();
            foreach (var removeReport in verificationReports)
            {
                // Ids with no stored report are skipped, so an empty or stale array still returns
                // true.
                Report report = database.Find<Report>(removeReport.Id);
                if (report != null)
                {
                    // Export runs before Remove because the Realm object can no longer be read
                    // once it is removed.
                    ExportReports(report);
                    database.Remove(report);
                }
            }
            transaction.Commit();
            return true;
        }

        public async Task<string> GeneratePdfReportAsync(VerificationReport verificationReportEntry, ReportType reportType)
        {
            Logger.Debug($"GeneratePdfReportAsync, reportType: {reportType.ToString()}...", method: nameof(GeneratePdfReportAsync), line: 536, "ienml");
            TextResources.Extensions.ThrowIfNull(verificationReportEntry, nameof (verificationReportEntry));
            // The report folder must exist before the generator writes into it.
            if(!Directory.Exists(Contract.ReportFolderPath))
            {
                Directory.CreateDirectory(Contract.ReportFolderPath);
            }
            using Stream stream = await GetDeviceImageStream(verificationReportEntry.DeviceParams.DeviceImageId);
            string result = reportGenerator.GenerateReport(verificationReportEntry, stream, reportType);
            Logger.Debug($"GeneratePdfReportAsync, reportType: {reportType.ToString()} end.", method: nameof(GeneratePdfReportAsync), line: 551, "ienml");
            return result;
        }

        /// <summary>
        /// Returns null when opening fails, unless the one fallback below succeeds.
        /// </summary>
        internal async Task<Realm> OpenRealmAsync(string databasePath = null, bool skipSchemaCheck = true)
        {
            RealmConfiguration configuration = null;
            Realm realm = null;
            try
            {
                configuration = CreateRealmConfiguration(databasePath);
                realm = await Realm.GetInstanceAsync(configuration);
            }
            catch (RealmFileAccessErrorException ex)
            {
                // A file access error gets no fallback, and null is returned.
                Logger.Error(Resource.DataBase_connect_failed + ex.Message, ex, method: nameof(OpenRealmAsync), line: 324);
            }
            catch (RealmException ex)
            {
                Logger.Error(Resource.DataBase_connect_failed + ex.Message, null, method: nameof(OpenRealmAsync), line: 328);
                try
                {
                    if (skipSchemaCheck)
                    {
                        // On a schema or other Realm error, retries once against a new file name
                        // built from DatabaseFilePath and the schema version. Passing false stops
                        // a second fallback, so recursion is at most one level deep.
                        return await OpenRealmAsync(GenerateDatabaseFileName(DatabaseFilePath, configuration.SchemaVersion), false);
                    }
                }
                catch (Exception exception)
                {
                    Logger.Error(Resource.DataBase_connect_failed + exception.Message, exception, method: nameof(OpenRealmAsync), line: 341);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(Resource.DataBase_connect_failed + ex.Message, ex, method: nameof(OpenRealmAsync), line: 346);
            }
            return realm;
        }
    }
}
