using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Utils;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.Runtime.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.TestFramework;
using OpticheckDiagnosis.TestFramework.TestFramework.ProjectorImage;
using OpticheckDiagnosisService.Contract.Common;
using OpticheckDiagnosisService.Contract.ServiceModel;
using Realms;
using Realms.Exceptions;
using TextResources;
using Device = DeviceMetaInfo.ApStandard.Setting.Device;
using DeviceTypeEnum = HMI.Base.DeviceTypeEnum;

namespace OpticheckDiagnosisService
{
    /// <summary>
    /// [OpticheckDiagnosisService Service]
    /// </summary>
    internal partial class DiagnosisServiceHost
        : HMI.Core.Services.Service<IOpticheckDiagnosisServiceContract>, IOpticheckDiagnosisService
    {
        /// <summary>
        /// [Get Supported Self-Test Levels]
        /// Get Supported Self-Test Levels
        /// </summary>
        public IEnumerable<(TestLevel Level, ITextResource PointText, ITextResource HintText)> GetSupportedLevels()
        {
            // These paths only drive the error log. The supported levels below are found using the
            // fixed panel folder names instead.
            string essentialLightPath = $"{PanelTestPath}{Device.Set(DeviceTypeEnum.EssentialLight).Name}";
            string eyeTestPath = $"{PanelTestPath}{Device.Set(DeviceTypeEnum.EyeTest).Name}";
            string machineVisionPath = $"{PanelTestPath}{Device.Set(DeviceTypeEnum.MachineVision).Name}";
            string samplerPath = $"{PanelTestPath}{Device.Set(DeviceTypeEnum.Sampler).Name}";

            if (!Directory.Exists(essentialLightPath))
            {
                Logger.Error("Panel directory does not exist for Essential Light");
            }

            if (!Directory.Exists(eyeTestPath))
            {
                Logger.Error("Panel directory does not exist for Eye Test");
            }

            if (!Directory.Exists(machineVisionPath))
            {
                Logger.Error("Panel directory does not exist for Machine Vision");
            }

            if (!Directory.Exists(samplerPath))
            {
                Logger.Error("Panel directory does not exist for Sampler");
            }

            var xSupportedLevels = new List<(TestLevel level, ITextResource Point, ITextResource Hint)>();

            // If the panel root is missing, the result is an empty sequence rather than an error.
            if (Directory.Exists(PanelTestPath))
            {
                var xPanelNames = new string[] { "Essential_Light", "Eye_Test", "Machine_Vision", "Projector_Sampler" };
                var xPanelLevels = new TestLevel[] { TestLevel.EssentialLight, TestLevel.EyeTest, TestLevel.MachineVision, TestLevel.Sampler };
                ITextResource[] xPointTexts = { new XLight_Text(), new XLight_Text(), new XLight_Text(), new XLight_Text() };
                ITextResource[] xHintTexts = { new XLight_Text(), new XLight_Text(), new XLight_Text(), new XLight_Text() };
                for (int i = 0; i < xPanelNames.Length; i++)
                {
                    // A level is offered only when its panel folder exists. The folder name and
                    // level arrays are matched by index, so they must be kept the same length and
                    // in the same order.
                    if (Directory.Exists(PanelTestPath + xPanelNames[i]))
                    {
                        // The device type passed here is always Sampler, whatever panel is being
                        // checked.
                        foreach (var xSelfTestType in TestEnvironment.GetSelfTestTypes(xPanelLevels[i], DeviceTypeEnum.Sampler))
                        {
                            // The hint is looked up per self-test type, so xHintTexts is never
                            // used.
                            ITextResource xHintText = GetTestIntruction(xPanelLevels[i], i);

                            xSupportedLevels.Add((xSelfTestType.Level, xPointTexts[i], xHintText));
                        }
                    }
                }
            }

            // Entries are grouped by the device type of each level; OrderBy is stable, so entries
            // with the same device type keep the panel order of the loop above.
            return xSupportedLevels.OrderBy(a => a.level.DeviceType);
        }

        /// <summary>
        /// [IdentifyDeviceAsync]
        /// Identify the Device Type
        /// </summary>
        public async Task<(OperationResult Result, IDeviceIdentity Device)> IdentifyDeviceAsync(CancellationToken token)
        {

            (OperationResult Result, IDeviceIdentity Device) xTuple = await TestEnvironment.IdentifyDeviceAsync(token);
                   
            return xTuple;        
        }

        /// <summary>
        /// [CreateTestRunner]
        /// create the Test runner based on the selected LED client
        /// </summary>
        /// <param name="level">selected LED client</param>
        /// <param name="userInteraction">user interaction</param>
        /// <param name="token">CancellationToken </param>
        public Task<(OperationResult Result, ITestRunner Runner)> CreateTestRunner(TestLevel level, IUserInteraction userInteraction, CancellationToken token)
        {
            return TestEnvironment.CreateTestRunnerAsync(level, userInteraction, token);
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
            Realm xRealmdb = null;
            RealmConfiguration xRealmDbConfiguration = null;
            try
            {
                xRealmDbConfiguration = CreateRealmConfiguration(_databaseFilePath);
                xRealmdb = Realm.GetInstance(xRealmDbConfiguration);
            }
            catch (RealmFileAccessErrorException ex)
            {
                Logger.Error("Cannot Access Database", ex, "OpticheckDiagnosisService", 362);
            }
            catch (Realms.Exceptions.RealmException ex)
            {
                Logger.Error("Realms.Exceptions.RealmException: " + ex.Message, null, "OpticheckDiagnosisService", 366);
                try
                {
                    if (_checkSchema)
                    {
                        // Schema fallback: the new file name is the configured file name with the
                        // schema version inserted before the extension, always built from
                        // DatabaseFilePath rather than the path that failed. With schema version
                        // 3, "reports.realm" becomes "reports3.realm" in the same directory.
                        string xDatabasePath = GenerateDatabaseFileName(this.DatabaseFilePath, xRealmDbConfiguration.SchemaVersion);
                        // Passing false stops the recursion after one retry. If the
                        // schema-specific file also throws a RealmException, null is returned.
                        xRealmdb = OpenRealm(xDatabasePath, false);
                    }
                }
                catch (Exception ex1)
                {
                    Logger.Error("Exception: " + ex1.Message, null, "OpticheckDiagnosisService", 379);
                }
            }
            catch (Exception ex2)
            {
                Logger.Error("Cannot Access Database", ex2, "OpticheckDiagnosisService", 384);
            }
            // Null is returned whenever every attempt failed, so callers must expect a null Realm.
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
            // The product name and version are written into the caller's VerificationInfo object
            // itself, not into a copy.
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


            try
            {
                using (var xRealm = OpenRealm(this.DatabaseFilePath, true))
                using (var xTransaction = xRealm.BeginWrite())
                {

                    // Every report is loaded into memory just to find the highest id. Reading and
                    // adding inside one write transaction keeps the id from being taken by another
                    // writer in between.
                    var reportList = xRealm.All<Model.Database.Report>().ToList();
                    int xReportId;
                    var reportExist = reportList.Any();
                    if (!reportExist)
                    {
                        // An empty database starts numbering at 1.
                        xReportId = 1;
                    }
                    else
                    {
                        // The new id is the highest stored id plus one, so ids removed from the
                        // top of the range can be reused. Ids 1, 2 and 5 give 6. Deleting 6 and
                        // saving again gives 6 once more.
                        xReportId = reportList.OrderByDescending(r => r.Id).FirstOrDefault().Id + 1;
                    }

                    xVerificationReport.Id = xReportId;

                    var xReport = new Model.Database.Report(xVerificationReport);
                    xReport.Id = xReportId;

                    // Passing false means an insert, not an update, so an existing object with the
                    // same primary key makes the add throw, and nothing is committed.
                    xRealm.Add(xReport, false);
                    xTransaction.Commit();
                }
            }
            catch (System.Exception)
            {
            }

            // The report is returned with its assigned id even when opening or writing the
            // database failed, because the exception is swallowed above. The return value
            // therefore does not prove the report was stored.
            return xVerificationReport;
        }

        /// <summary>
        /// get VerificationReports
        /// </summary>
        public async Task<IEnumerable<OpticheckDiagnosis.Runtime.VerificationReport>> GetSavedVerificationReports()
        {
            await Task.Delay(1);

            // This Realm is never disposed here. If OpenRealm returned null, the next line throws.
            var xRealm = OpenRealm(this.DatabaseFilePath);
            // ToList materializes the live results before they are converted, so the returned list
            // does not change with later database writes.
            var reportDbList = xRealm.All<Model.Database.Report>().ToList();
            var xRecportList = new List<OpticheckDiagnosis.Runtime.VerificationReport>();

            foreach (var xReportDb in reportDbList)
            {
                var xReport = xReportDb.ToReport();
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
            // Report ids are collected first because the Where filter below runs against Realm
            // objects.
            var reportIds = reports.Select(x => x.Id).ToList();

            var xRealm = OpenRealm(this.DatabaseFilePath);
            // This query is evaluated lazily inside the write block.
            var reportsToDeletes = xRealm.All<Model.Database.Report>().Where(x => reportIds.Contains(x.Id));
            // True is returned even when no stored report matched the given ids.
            xRealm.Write(() => xRealm.RemoveRange(reportsToDeletes));
            return true;
        }

    }
}
