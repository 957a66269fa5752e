/*
 * Hosts the Opticheck diagnosis service. It reads a device's identity and parameters over the
 * device communication channel, prepares the test environment, and creates a test runner for a
 * chosen verification level. It also stores verification reports in a Realm database and renders
 * them to HTML or PDF files in the report folder. The constructor builds the runtime's test
 * environment, report generator and device communicator from the context, and takes the database
 * and report folder paths from the contract. Creating a runner follows a fixed order: read device
 * parameters, initialize the environment on a worker thread, check the verification feature, then
 * build the runner. A keep-alive loop polls the device every 60 seconds while a verification runs.
 * It shares isRunning, runningTask and cancellationSource with CancelKeepAliveAsync.
 */
namespace OpticheckDiagnosisService
{
    using DeviceMetaInfo;
    using DeviceMetaInfo.Interfaces;
    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.DeviceMetaInfoEx;
    using HMI.Core.IoCContainer;
    using HMI.Core.Services;
    using HMI.Core.Utils;
    using OpticheckDiagnosis.Runtime;
    using OpticheckDiagnosis.Runtime.Internationalization;
    using OpticheckDiagnosis.Runtime.Model.Migration;
    using OpticheckDiagnosis.Runtime.TestFramework.Communication;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosisService.Contract.Common;
    using OpticheckDiagnosisService.Contract.ServiceModel;
    using OpticheckDiagnosisService.Model.Database;
    using OpticheckDiagnosisService.Model.DatabaseMigration;
    using Prism.Events;
    using Realms;
    using Realms.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Threading.Tasks;
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// Implementation of the diagnosis service
    /// </summary>
    internal class DiagnosisServiceHost : Service<IOpticheckDiagnosisServiceContract>, IOpticheckDiagnosisService
    {
        #region Constants

        private const int DefaultTimeoutMs = 60000;

        #endregion

        #region Attributes

        /// <summary>
        /// Localized texts used for report file names, the file-in-use message and the
        /// feature-not-available failure.
        /// </summary>
        private readonly OpticheckDiagnosisRuntimeTexts contractTexts;
        /// <summary>
        /// Communicator handed to every created test runner and to the verification feature check.
        /// </summary>
        private readonly DeviceCommunicator communication;
        private readonly ITestEnvironment TestEnvironment;
        private readonly IHtmlReportGenerator reportGenerator;
        private readonly IContext Context;
        private IServiceManager serviceManager;
        private readonly IDeviceAccess deviceAccess;
        /// <summary>
        /// Result of the last running check made by CheckConnectionAsync. CancelKeepAliveAsync does
        /// nothing while it is false.
        /// </summary>
        private bool isRunning;
        /// <summary>
        /// The keep-alive loop started by CheckConnectionAsync. CancelKeepAliveAsync awaits it so
        /// that cancellation finishes before it returns.
        /// </summary>
        private Task runningTask;
        /// <summary>
        /// Non-null only while a keep-alive loop is active, so CheckConnectionAsync uses it to
        /// avoid starting a second loop.
        /// </summary>
        private CancellationTokenSource cancellationSource;
        private readonly string reportFolderPath;
        /// <summary>
        /// Base database path. When opening a Realm fails with a RealmException, the retry path is
        /// derived from this value rather than from the path that failed.
        /// </summary>
        private string databaseFilePath;

        #endregion

        /// <summary>
        /// constructor of the diagnosis service
        /// </summary>
        /// <param name="context">service context</param>
        public DiagnosisServiceHost(IContext context)
            : base(context, default(ServiceFunctionality))
        {
            serviceManager = IoCContainerExtensions.Resolve<IServiceManager>(context.IoCContainer);
            contractTexts = context.TextResourceManager.OpticheckDiagnosisRuntimeTexts();
            Context = context;
            // The runtime object is only needed to produce the test environment and the report
            // generator, and is not kept.
            var runtime = new DiagnosisRuntime(context.Logger, context.TextResourceManager);
            TestEnvironment = runtime.CreateTestEnvironment(context.CommunicationBus, context.CommunicationTunnel);
            reportGenerator = runtime.CreateHtmlReportGenerator();
            communication = new DeviceCommunicator(
                IoCContainerExtensions.Resolve<IEventAggregator>(base.Context.IoCContainer),
                context.DeviceAccess.DeviceCommunication,
                Contract.ConnectionEnsurer,
                Id);
            deviceAccess = context.DeviceAccess;
            // The database and report folder paths are read from the contract once, here.
            // CreateReportFilePath and GeneratePdfReportAsync read Contract.ReportFolderPath again
            // on every call instead.
            this.DatabaseFilePath = base.Contract.DatabaseFilePath;
            reportFolderPath = base.Contract.ReportFolderPath;
        }

        /// <summary>
        /// Path in which diagnosis reports are targeted when the Diagnosis is runned automatically
        /// </summary>
        public string ReportOutputFolderPath => reportFolderPath;

        /// <summary>
        /// [Get Supported Self-Test Levels]
        /// The verification levels the runtime offers, with their names and descriptions.
        /// </summary>
        public IEnumerable<(TestLevel Level, ITextResource Name, ITextResource Description)> GetSupportedLevels()
        {
            // The texts are fetched on each call. Only Level0 and Level1 are offered, each paired
            // with its name and description text.
            var texts = Context.TextResourceManager.OpticheckDiagnosisRuntimeTexts();
            return new List<(TestLevel Level, ITextResource Name, ITextResource Description)>
            {
                (TestLevel.Level0, texts.Level0, texts.Level0Description),
                (TestLevel.Level1, texts.Level1, texts.Level1Description),
            };
        }

        /// <summary>
        /// [IdentifyDeviceAsync]
        /// Identify the Device Type
        /// </summary>
        public async Task<(OperationResult Result, IDeviceIdentity Device)> IdentifyDeviceAsync(CancellationToken token)
        {
            DeviceMetaInfoProvider provider = new DeviceMetaInfoProvider();
            DeviceCommunicationController controller = new DeviceCommunicationController(deviceAccess.DeviceCommunication, Contract.ConnectionEnsurer, Id);
            // A fresh controller is built for each identification. A null result means the device
            // could not be identified, and the caller gets a failure with no identity.
            IFieldDeviceMetaInfo metaInfo = await provider.GetDeviceMetaInformation(controller);
            if (metaInfo == null)
            {
                return (OperationResult.Failure(), null);
            }

            // The device image stream is looked up by the meta info's ImagePath and attached to
            // the returned identity.
            return (OperationResult.Success(), new DeviceIdentity(metaInfo, await GetDeviceImageStream(metaInfo.ImagePath)));
        }

        /// <summary>
        /// [CreateTestRunner]
        /// create the Test runner based on the selected LED client
        /// </summary>
        /// <param name="level">selected LED client</param>
        /// <param name="userInteraction">user interaction</param>
        /// <param name="token">CancellationToken </param>
        public Task<(OperationResult Result, ITestRunner TestRunner)> CreateTestRunner(TestLevel level, IUserInteraction userInteraction, CancellationToken token)
        {
            // Forwards to CreateTestRunnerAsync, which takes the user interaction and the level in
            // the opposite order.
            return CreateTestRunnerAsync(userInteraction, level, token);
        }

        /// <summary>
        /// Database file path
        /// </summary>
        public string DatabaseFilePath
        {
            get
            {
                return databaseFilePath;
            }
            set
            {
                databaseFilePath = value;
            }
        }

        /// <summary>
        /// Set File objectName and Schema number
        /// </summary>
        private string GenerateDatabaseFileName(string _filePath, ulong _dbSchemaNumber)
        {
            // Inserts the schema number before the extension in the same directory. For example, a
            // base path of data\reports.realm with schema 6 becomes data\reports6.realm.
            string xFileObjectName = Path.GetFileNameWithoutExtension(_filePath);

            string xFileExtension = Path.GetExtension(_filePath);
            string xFileInfo = xFileObjectName + _dbSchemaNumber.ToString() + xFileExtension;

            string xDirectory = Path.GetDirectoryName(_filePath);

            var xFileName = Path.Combine(xDirectory, xFileInfo);
            return xFileName;
        }

        /// <summary>
        /// Get the Realm
        /// </summary>
        private Realm OpenRealm(string _databaseFilePath, bool _checkSchema = true)
        {
            // Returns null whenever opening fails and the one retry does not succeed, so callers
            // receive either an open Realm or null.
            Realm xRealmdb = null;
            RealmConfiguration xRealmDbConfiguration = null;
            try
            {
                xRealmDbConfiguration = CreateRealmConfiguration(_databaseFilePath);
                xRealmdb = Realm.GetInstance(xRealmDbConfiguration);
            }
            catch (RealmFileAccessErrorException ex)
            {
                // File access errors are logged and not retried, so null is returned.
                Logger.Error("Cannot Access Database", ex, "OpticheckDiagnosisService", 362);
            }
            catch (Realms.Exceptions.RealmException ex)
            {
                // Any other Realm error gets one retry against the schema-numbered file name. The
                // recursive call passes false, so it cannot retry again.
                Logger.Error("Realms.Exceptions.RealmException: " + ex.Message, null, "OpticheckDiagnosisService", 366);
                try
                {
                    if (_checkSchema)
                    {
                        // Uses the configured DatabaseFilePath, not the argument, so the retry
                        // path is always the base path plus schema number 6.
                        string xDatabasePath = GenerateDatabaseFileName(this.DatabaseFilePath, xRealmDbConfiguration.SchemaVersion);
                        xRealmdb = OpenRealm(xDatabasePath, false);
                    }
                }
                catch (Exception retryEx)
                {
                    Logger.Error("Exception: " + retryEx.Message, null, "OpticheckDiagnosisService", 379);
                }
            }
            catch (Exception ex)
            {
                // Any non-Realm exception is logged and null is returned.
                Logger.Error("Cannot Access Database", ex, "OpticheckDiagnosisService", 384);
            }
            return xRealmdb;
        }

        /// <summary>
        /// save the Verification Report
        /// </summary>
        /// <param name="verificationInfo"></param>
        /// <param name="deviceParams"></param>
        /// <param name="verificationResult"></param>
        public VerificationReport SaveVerificationReport(VerificationInfo verificationInfo, OpticheckDiagnosis.TestFramework.DeviceParams deviceParams,
            IVerificationResult verificationResult)
        {
            // The application name and version from the environment are stamped onto the info
            // before the report is built, so the saved record carries them.
            verificationInfo.ApplicationType = Context.Environment.ProductName;
            verificationInfo.ApplicationVersion = Context.Environment.ProductVersion;
            var xVerificationReport = new VerificationReport()
            {
                DeviceParams = deviceParams,
                VerificationInfo = verificationInfo,
                VerificationResult = verificationResult,
                LicenseType = TestEnvironment.LicenseType,
                DeviceProtocol = TestEnvironment.DeviceProtocol,
            };


            // Every exception from opening, reading or writing is caught here. This includes the
            // one thrown when OpenRealm returns null, and in that case the report is returned
            // without a newly assigned Id.
            try
            {
                using (var xRealm = OpenRealm(this.DatabaseFilePath, true))
                using (var xTransaction = xRealm.BeginWrite())
                {

                    // All stored reports are loaded to compute the next id as the highest Id plus
                    // one, or 1 when the store is empty. For example, stored ids 1, 2 and 5 give
                    // 6.
                    var reportList = xRealm.All<Model.Database.Report>().ToList();
                    int xReportId;
                    var reportExist = reportList.Any();
                    if (!reportExist)
                    {
                        xReportId = 1;
                    }
                    else
                    {
                        xReportId = reportList.OrderByDescending(r => r.Id).FirstOrDefault().Id + 1;
                    }

                    xVerificationReport.Id = xReportId;

                    // The same id is set on both the returned report and the stored record, so
                    // later lookups by VerificationReport.Id find this record.
                    var xReport = new Model.Database.Report(xVerificationReport);
                    xReport.Id = xReportId;

                    // Add is called with update set to false, so the record is inserted as new.
                    xRealm.Add(xReport, false);
                    xTransaction.Commit();
                }
            }
            catch (System.Exception)
            {
            }

            return xVerificationReport;
        }

        /// <summary>
        /// get VerificationReports
        /// </summary>
        public async Task<IEnumerable<OpticheckDiagnosis.Runtime.VerificationReport>> GetSavedVerificationReports()
        {
            // The one-millisecond delay makes the method finish asynchronously, and the Realm
            // reads that follow run in the continuation.
            await Task.Delay(1);

            var xRealm = OpenRealm(this.DatabaseFilePath);
            var reportDbList = xRealm.All<Model.Database.Report>().ToList();
            var xRecportList = new List<OpticheckDiagnosis.Runtime.VerificationReport>();

            foreach (var xReportDb in reportDbList)
            {
                // Each stored record is converted back into a runtime report, and the logger is
                // passed to the conversion.
                var xReport = xReportDb.GetVerificationReport(Logger);
                xRecportList.Add(xReport);
            }

            return xRecportList;
        }

        /// <summary>
        /// delete VerificationReports
        /// </summary>
        /// <param name="reports"></param>
        public async Task<bool> DeleteVerificationReports(params OpticheckDiagnosis.Runtime.VerificationReport[] reports)
        {
            await Task.Delay(1);
            // Reports are matched by Id, so ids with no stored record are simply not removed.
            var reportIds = reports.Select(x => x.Id).ToList();

            var xRealm = OpenRealm(this.DatabaseFilePath);
            var reportsToDeletes = xRealm.All<Model.Database.Report>().Where(x => reportIds.Contains(x.Id));
            // All matching records are removed in one write transaction. The method then returns
            // true.
            xRealm.Write(() => xRealm.RemoveRange(reportsToDeletes));
            return true;
        }
        /// <summary>
        /// Deletion of the report files of a report from the disk.
        /// </summary>
        private void ExportReports(Report report)
        {
            // Rebuilds the four file paths for this report (Summary and Detailed, each as HTML and
            // as PDF) through CreateReportFilePath and deletes whichever of them exist. Only files
            // whose names match the current texts and report folder are found.
            string reportPath = "";
            reportPath = CreateReportFilePath(report.GetVerificationReport(Logger), ReportType.Summary, ReportFormat.Html);
            DeleteFileIfExists(reportPath);
            reportPath = CreateReportFilePath(report.GetVerificationReport(Logger), ReportType.Detailed, ReportFormat.Html);
            DeleteFileIfExists(reportPath);
            reportPath = CreateReportFilePath(report.GetVerificationReport(Logger), ReportType.Summary, ReportFormat.Pdf);
            DeleteFileIfExists(reportPath);
            reportPath = CreateReportFilePath(report.GetVerificationReport(Logger), ReportType.Detailed, ReportFormat.Pdf);
            DeleteFileIfExists(reportPath);
        }

        /// <summary>
        /// Failures are logged and not rethrown, so one undeletable file does not stop the
        /// remaining deletions or the caller's database removal.
        /// </summary>
        private void DeleteFileIfExists(string reportPath)
        {
            try
            {
                if (File.Exists(reportPath))
                {
                    File.Delete(reportPath);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Failed to delete reports files for: " + reportPath, ex, "DeleteReports", 498);
            }
        }


        /// <summary>
        /// A new configuration is built on every open, with schema version 6. Opening a file stored
        /// at an older schema runs MigrateRealm during the open.
        /// </summary>
        private RealmConfiguration CreateRealmConfiguration(string databaseFile)
        {
            return new RealmConfiguration(databaseFile)
            {
                SchemaVersion = 6,
                MigrationCallback = MigrateRealm
            };
        }

        /// <summary>
        /// Generate the report as html.
        /// </summary>
        /// <param name="verificationReport">CUrrent verification report</param>
        /// <param name="reportType">Type of the report - input or output</param>
        /// <returns>html</returns>
        public async Task<string> GenerateHtmlReport(VerificationReport verificationReport, ReportType reportType)
        {
           // Returns the string produced by GeneratePdfReportAsync. SaveReportAsync treats it as
           // the HTML it writes or passes to a PDF converter.
           return await GeneratePdfReportAsync(verificationReport, reportType);
        }

        public String CreateReportFilePath(VerificationReport _, ReportType __, ReportFormat format)
        {
            var extension = "";
            // Html gets .html, and every other format, Pdf included, gets .pdf.
            switch (format)
            {
                case ReportFormat.Html:
                    extension = ".html";
                    break;

                case ReportFormat.Pdf:
                    default:
                    extension = ".pdf";
                    break;
            }

            // The folder is read from the contract at each call, and the file name comes from
            // BuildReportFileName.
            return Path.Combine(Contract.ReportFolderPath, BuildReportFileName(_, __, extension));
        }

        private string BuildReportFileName(VerificationReport verificationReport, ReportType reportType, string extension)
        {
            // The suffix depends only on whether the type is Summary. Every other type uses the
            // detailed suffix.
            var suffix = reportType == ReportType.Summary ? contractTexts.SummarySuffix.Value : contractTexts.DetailedSuffix.Value;

            var reportFilenameBase = CreateReportFileNameBase(verificationReport);

            // For base B, suffix S and extension .html, the name is B_S.html before sanitizing.
            var fileName = reportFilenameBase + "_" + suffix + extension;

            return SanitizeFileName(fileName);
        }

        private static string SanitizeFileName(string fileName)
        {
            // Remove invalid characters for file names
            string invalidChars = new string(Path.GetInvalidFileNameChars());

            // Builds one character class from all invalid file name characters, escaped for regex
            // use.
            var regex = new Regex(string.Format("[{0}]", Regex.Escape(invalidChars)));

            // Invalid characters are removed, not replaced. For example, Report_A/B.pdf becomes
            // Report_AB.pdf, so names that differ only in such characters collapse to the same
            // file.
            var result = regex.Replace(fileName, "");

            return result;
        }

        /// <summary>
        /// Gets base of diagnosis report(without part identifying input or output of the tests) 
        /// </summary>
        /// <param name="_">Verification data for the report</param>
        /// <returns>Report base string</returns>
        public String CreateReportFileNameBase(VerificationReport _)
        {
            // Joins the report text, product name, system serial number and creation date with
            // underscores. Each value uses its default string form, and any invalid characters are
            // stripped later by SanitizeFileName.
            return string.Format("{0}_{1}_{2}_{3}", contractTexts.Report.Value, _.DeviceParams.ProductName, _.DeviceParams.SystemSerialNumber, _.VerificationInfo.DateCreated);
        }

        /// <summary>
        /// Method that check if a file is locked [in use]
        /// Throw FileInUseException if the file is locked
        /// Logger use for trace/debug
        /// </summary>
        public void ThrowIfFileInUse(string path)
        {
            // A file that does not exist counts as not locked, so no exception is thrown for it.
            var isFileInUse = IsFileLocked(path);
            if (isFileInUse)
            {
                // The message is formatted with the file name only, without its directory.
                var exceptionMessage = contractTexts.FileInUseExceptionMessage.Format(System.IO.Path.GetFileName(path)).Value;
                throw new FileInUseException(exceptionMessage);
            }
        }

        private bool IsFileLocked(string path)
        {
            bool answer = false;

            // Only an existing file can be reported as locked.
            if (File.Exists(path))
            {
                Logger.Debug("User file " + path + " does exist", "SetupSwVersion", 641, "FILE_CHECK_LOG");

                try
                {
                    FileInfo file = new(path);

                    // Opening for write with FileShare.None fails while another handle holds the
                    // file. That failure goes to the catch below, which marks the file as locked.
                    using (FileStream stream = file.Open(FileMode.Open, FileAccess.Write, FileShare.None))
                    {
                        // Even when the open succeeds, a stream that cannot seek or cannot write
                        // is treated as locked.
                        answer = !stream.CanSeek || !stream.CanWrite;

                        stream.Close();

                        Logger.Debug(string.Format("{0} {1} File: {2} => IsInUse = {3}", "[IsFileLocked]", "FILE_CHECK_LOG", path, !answer), "SetupSwVersion", 650, "FILE_CHECK_LOG");
                    }

                    Logger.Debug("User file " + path + " is not locked", "SetupSwVersion", 655, "FILE_CHECK_LOG");
                }
                catch
                {
                    // Any exception lands here, including permission errors, and each one is
                    // treated as the file being locked.
                    Logger.Debug("User file " + path + " does exist and locked", "SetupSwVersion", 659, "FILE_CHECK_LOG");

                    answer = true;
                }
            }
            else
            {
                Logger.Debug("User file " + path + " does not exist", "SetupSwVersion", 665, "FILE_CHECK_LOG");
            }

            return answer;
        }

        private Task<Stream> GetDeviceImageStream(string imagePath)
        {
            DeviceMetaInfo.DeviceMetaInfoProvider deviceMetaInfoProvider = new DeviceMetaInfo.DeviceMetaInfoProvider();
            // The image lookup is synchronous. Its result is wrapped in a completed task so that
            // callers can await it.
            return Task.FromResult(Contract.GetDeviceImage(deviceMetaInfoProvider.GetDeviceImagesByImagePath(imagePath)));
        }

        private Task GetOperationTask()
        {
            // The work that PeriodicTask.Run repeats in CheckConnectionAsync. Each run reads the
            // device's running flag again.
            return CheckVerificationIsRunning();
        }

        private void MigrateRealm(Realms.Migration migration, ulong oldSchemaVersion)
        {
            ReportMigrator migrater = new(Logger);
            // The old schema version is cast to OpticheckVerificationSchema and passed to
            // ReportMigrator together with the new and old realms of the migration.
            migrater.Migrate((OpticheckVerificationSchema)oldSchemaVersion, migration.NewRealm, migration.OldRealm);
        }

        public async Task<(OperationResult operationResult, ITestRunner testRunner)> CreateTestRunnerAsync(IUserInteraction userInteraction, TestLevel testLevel, CancellationToken cancellationToken)
        {
            // Device parameters are read first because environment initialization needs the
            // converter CG number and electronic revision.
            DeviceParams deviceParams = await GetDeviceParamsAsync();

            // The first tests assembly is used. If there is none, ConfigureAndRunTestAsync falls
            // back to the executing assembly. A blank CG number or a failed initialization ends
            // here with a failure.
            if (!(await ConfigureAndRunTestAsync(Contract.TestsAssemblies.FirstOrDefault(), deviceParams, userInteraction)))
            {
                 return (operationResult: OperationResult.Failure(), testRunner: null);
            }

            // The verification feature check runs only after the environment is initialized, and
            // its failure result is returned unchanged.
            OperationResult communicationResult = await IsDeviceSelfLicensed();
            if (communicationResult.IsFailed)
            {
                return (operationResult: communicationResult, testRunner: null);
            }
            // The runner is created with the shared communicator, the chosen level and an empty
            // string sequence. A null runner is reported as a failure.
            var testrunner = TestEnvironment.CreateTestRunner(deviceParams, communication, testLevel, Enumerable.Empty<string>());
            return (operationResult: testrunner != null ? OperationResult.Success() : OperationResult.Failure(), testRunner: testrunner);
        }

        public async Task<bool> DeleteReportsAsync(VerificationReport[] verificationReports)
        {
            using Realm database = await OpenRealmAsync(DatabaseFilePath, true);
            // OpenRealmAsync returns null when the database could not be opened, and then nothing
            // is deleted.
            if (database == null)
            {
                return false;
            }
            using Transaction transaction = database.BeginWrite();
            foreach (var removeReport in verificationReports)
            {
                // Lookup uses the primary key, so reports with no stored record are skipped.
                Report report = database.Find<Report>(removeReport.Id);
                if (report != null)
                {
                    // The report files on disk are deleted before the record is removed. File
                    // deletion errors are only logged.
                    ExportReports(report);
                    database.Remove(report);
                }
            }
            // One commit covers every removal in the batch.
            transaction.Commit();
            return true;
        }

        public async Task<string> GeneratePdfReportAsync(VerificationReport verificationReportEntry, ReportType reportType)
        {
            Logger.Debug($"GeneratePdfReportAsync, reportType: {reportType.ToString()}...", nameof(GeneratePdfReportAsync), 536, "ienml");
            TextResources.Extensions.ThrowIfNull(verificationReportEntry, nameof (verificationReportEntry));
            // The report folder is created when missing, so the generator and later file writes
            // have a target directory.
            if(!Directory.Exists(Contract.ReportFolderPath))
            {
                Directory.CreateDirectory(Contract.ReportFolderPath);
            }
            using Stream stream = await GetDeviceImageStream(verificationReportEntry.DeviceParams.DeviceImageId);
            // The generator receives the report, the device image stream and the type. The stream
            // is disposed when this method returns.
            string result = reportGenerator.GenerateReport(verificationReportEntry, stream, reportType);
            Logger.Debug($"GeneratePdfReportAsync, reportType: {reportType.ToString()} end.", nameof(GeneratePdfReportAsync), 551, "ienml");
            return result;
        }

        /// <summary>
        /// Returns null when opening fails and any retry does not succeed, just as the synchronous
        /// OpenRealm does.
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
                // File access errors are logged without a retry.
                Logger.Error(Resource.DataBase_connect_failed + ex.Message, ex, nameof(OpenRealmAsync), 324);
            }
            catch (RealmException ex)
            {
                Logger.Error(Resource.DataBase_connect_failed + ex.Message, null, nameof(OpenRealmAsync), 328);
                try
                {
                    if (skipSchemaCheck)
                    {
                        // The retry targets the schema-numbered file derived from
                        // DatabaseFilePath. Passing false stops a second retry.
                        return await OpenRealmAsync(GenerateDatabaseFileName(DatabaseFilePath, configuration.SchemaVersion), false);
                    }
                }
                catch (Exception exception)
                {
                    Logger.Error(Resource.DataBase_connect_failed + exception.Message, exception, nameof(OpenRealmAsync), 341);
                }
            }
            catch (Exception ex)
            {
                // Any other exception is logged and null is returned.
                Logger.Error(Resource.DataBase_connect_failed + ex.Message, ex, nameof(OpenRealmAsync), 346);
            }
            return realm;
        }

        public async Task<bool> CheckVerificationIsRunning()
        {
            // Reads from the BLE connection of the contract with this service's id and its active
            // transaction ids.
            var (requestStatus, bytes) = await deviceAccess.DeviceCommunication.ReadAsync(Contract.BLEConnection, null, -1, Id, ActiveTransactionIds, false);

            // Running means a successful read whose first byte is nonzero. For example, bytes 01
            // give true, while bytes 00, an empty array or a failed read give false.
            return requestStatus == RequestStatus.Success && bytes != null && bytes.Length > 0 && bytes[0] != 0;
        }

        public async Task<OperationResult> IsVerificationFeatureAvailableAsync()
        {
            // Asks the test environment through the shared communicator whether the verification
            // feature is enabled. A negative answer becomes a failure carrying the
            // feature-not-available text.
            if (await TestEnvironment.IsVerificationFeatureEnabled(communication))
            {
                return OperationResult.Success();
            }
            else
            {
                return OperationResult.Failure(contractTexts.FeatureNotAvailable);
            }
        }

        public async Task<bool> ConfigureAndRunTestAsync(Assembly assembly, DeviceParams deviceParams, IUserInteraction userInteraction)
        {
            // The arguments are bundled into a state object so that Initialize can run on the
            // thread pool through Task.Run.
            var state = new InitializationState();
            state.owner = this;
            state.assembly = assembly;
            state.userInteraction = userInteraction;
            state.deviceParams = deviceParams;

            // A blank converter CG number returns false before any initialization. This happens
            // when GetDeviceParamsAsync could not read the meta info.
            if (string.IsNullOrWhiteSpace(state.deviceParams.ConverterCGNumber))
            {
                return false;
            }

            if (state.assembly == null)
            {
                state.assembly = Assembly.GetExecutingAssembly();
            }

            // Initialization runs on a worker thread, and its boolean result is returned.
            return await Task.Run<bool>(state.Initialize);
        }

        public async Task<DeviceParams> GetDeviceParamsAsync()
        {
            // A DeviceParams object is returned even when the meta info cannot be read, but then
            // none of the fields below are assigned.
            DeviceParams deviceParams = new DeviceParams();
            DeviceMetaInfoProvider provider = new DeviceMetaInfoProvider();
            DeviceCommunicationController controller = new DeviceCommunicationController(deviceAccess.DeviceCommunication, Contract.ConnectionEnsurer, Id);
            IFieldDeviceMetaInfo metaInfo = await provider.GetDeviceMetaInformation(controller);
            if (metaInfo != null)
            {
                deviceParams.ProductName = metaInfo.ProductName;
                deviceParams.SensorName = metaInfo.SensorName;
                deviceParams.DeviceImageId = metaInfo.ImagePath;
                deviceParams.Tag = metaInfo.Tag;
                deviceParams.ConverterSerialNumber = metaInfo.ElectronicSerialNumber;
                deviceParams.ConverterCGNumber = metaInfo.CGNumberProduction;
                deviceParams.ConverterVNumber = metaInfo.ConverterVNumber;
                deviceParams.SensorVNumber = metaInfo.SensorVNumber;
                deviceParams.SystemSerialNumber = metaInfo.SystemSerialNumber;
                deviceParams.ElectronicRevision = metaInfo.ElectronicRevision;
                // Side effect: the shared test environment's protocol is set from the
                // communication bus. SaveVerificationReport later copies this value into each
                // saved report.
                TestEnvironment.DeviceProtocol = Context.CommunicationBus.ToString();
            }
            else
            {
                // A failed read is only logged, so callers must check the returned fields
                // themselves, as ConfigureAndRunTestAsync does with the CG number.
                Logger.Error(ResourceStrings.GetString(34092), (Exception)null, ResourceStrings.GetString(34269), 195);
            }
            Logger.Debug(deviceParams.ToString(), ResourceStrings.GetString(34269), 198, ResourceStrings.GetString(33884));
            return deviceParams;
        }

        public async Task<string> SaveReportAsync(VerificationReport report, ReportType kind, IHtmlToPdfConverter pdfConverter)
        {
            // The HTML is generated once and reused for either the PDF or the HTML output.
            string html = await GenerateHtmlReport(report, kind);
            // With a converter, the PDF is tried first. If SaveToPdf returns false, the method
            // falls through and writes HTML instead.
            if (pdfConverter != null)
            {
                string pdfPath = CreateReportFilePath(report, kind, ReportFormat.Pdf);
                // Throws FileInUseException before writing when the target PDF is held by another
                // handle.
                ThrowIfFileInUse(pdfPath);
                bool saved = await pdfConverter.SaveToPdf(html, pdfPath);
                if (saved)
                {
                    return pdfPath;
                }
            }
            string htmlPath = CreateReportFilePath(report, kind, ReportFormat.Html);
            ThrowIfFileInUse(htmlPath);
            // FileMode.Create overwrites any existing HTML report of the same name.
            using (FileStream stream = new FileStream(htmlPath, FileMode.Create))
            {
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(html);
                    writer.Flush();
                    return htmlPath;
                }
            }
        }

        public async Task<bool> CheckConnectionAsync()
        {
            // Every path returns true. The return value carries no result beyond completion.
            if (!Contract.KeepBLEConnectionAlive)
            {
                return true;
            }
            // A non-null source means a keep-alive loop is already active, so a second loop is not
            // started.
            if (cancellationSource != null)
            {
                return true;
            }
            // The loop starts only when the device reports that a verification is running.
            isRunning = await CheckVerificationIsRunning();
            if (isRunning)
            {
                cancellationSource = new CancellationTokenSource();
                Logger.Info(ResourceStrings.GetString(33879), ResourceStrings.GetString(33815), 95);
                // Polls the device every 60 seconds until cancelled. Awaiting the loop keeps this
                // call pending for its whole lifetime.
                runningTask = PeriodicTask.Run(GetOperationTask, TimeSpan.FromMilliseconds(60000.0), cancellationSource.Token);
                try
                {
                    await runningTask;
                }
                catch (TaskCanceledException)
                {
                    Logger.Info(ResourceStrings.GetString(33879), ResourceStrings.GetString(33815), 107);
                }
                catch (Exception ex)
                {
                    Logger.Error(ResourceStrings.GetString(33942), ex, ResourceStrings.GetString(33815), 111);
                }
                finally
                {
                    // Clearing the source lets a later call start a new loop.
                    cancellationSource.Dispose();
                    cancellationSource = null;
                }
            }
            return true;
        }

        public async Task CancelKeepAliveAsync()
        {
            if (!Contract.KeepBLEConnectionAlive)
            {
                return;
            }
            // isRunning is the value from the last CheckConnectionAsync check. If no verification
            // was running then, there is no loop to stop.
            if (!isRunning)
            {
                return;
            }
            if (cancellationSource != null)
            {
                // Cancels the loop and then awaits it, so this method returns only after the loop
                // has ended. The loop's cancellation or failure is logged, not rethrown.
                cancellationSource.Cancel();
            }
            try
            {
                if (runningTask != null)
                {
                    await runningTask;
                }
            }
            catch (TaskCanceledException)
            {
                Logger.Info(ResourceStrings.GetString(35693), ResourceStrings.GetString(35629), 145);
            }
            catch (Exception ex)
            {
                Logger.Error(ResourceStrings.GetString(35756), ex, ResourceStrings.GetString(35629), 149);
            }
        }

        public Task<string> SaveReportToStorage(VerificationReport verificationReport, ReportType reportType, IHtmlToPdfConverter htmlToPdfConverter = null)
        {
            // Without a converter, which is the default, SaveReportAsync writes only the HTML
            // file.
            return SaveReportAsync(verificationReport, reportType, htmlToPdfConverter);
        }

        public Task<OperationResult> IsDeviceSelfLicensed()
        {
            // Forwards to the verification feature check.
            return IsVerificationFeatureAvailableAsync();
        }

        /// <summary>
        /// Holds the arguments for one environment initialization. Its Initialize method is the
        /// delegate that runs on the thread pool.
        /// </summary>
        private class InitializationState
        {
            public DiagnosisServiceHost owner;
            public Assembly assembly;
            public IUserInteraction userInteraction;
            public DeviceParams deviceParams;

            public bool Initialize()
            {
                // Passes the CG number and electronic revision from the device parameters, plus
                // the test environment's own license type.
                return owner.TestEnvironment.Initialize(assembly, deviceParams.ConverterCGNumber, deviceParams.ElectronicRevision, userInteraction, owner.TestEnvironment.LicenseType);
            }
        }
    }
}
