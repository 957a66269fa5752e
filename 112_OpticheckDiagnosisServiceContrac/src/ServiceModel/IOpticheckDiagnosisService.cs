/*
 * Declares the diagnosis service's operations: device identification, a self-license check,
 * test-runner creation per supported test level, and the handling of verification reports from
 * saving through HTML rendering, storage, listing and deletion. Identification and runner creation
 * return an OperationResult paired with their output in one tuple.
 */
using HMI.Core.Services;
using HMI.Core.Utils;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.TestFramework;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TextResources;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public interface IOpticheckDiagnosisService : IService
    {
        /// <summary>
        /// Unlike the contract's read-only DatabaseFilePath, this property also has a setter.
        /// </summary>
        string DatabaseFilePath { get; set; }

        string ReportOutputFolderPath { get; }

        IEnumerable<(TestLevel Level, ITextResource Name, ITextResource Description)> GetSupportedLevels();

        Task<(OperationResult Result, IDeviceIdentity Device)> IdentifyDeviceAsync(
            CancellationToken cancellationToken);

        /// <summary>
        /// Takes the level, an IUserInteraction and a cancellation token, and returns the runner
        /// together with its OperationResult.
        /// </summary>
        Task<(OperationResult Result, ITestRunner TestRunner)> CreateTestRunner(
            TestLevel level,
            IUserInteraction userInteraction,
            CancellationToken cancellationToken);

        VerificationReport SaveVerificationReport(
            VerificationInfo verificationInfo,
            DeviceParams deviceParams,
            IVerificationResult verificationResult);

        Task<string> GenerateHtmlReport(
            VerificationReport report,
            ReportType reportType);

        /// <summary>
        /// The PDF converter parameter defaults to null, so callers may leave it out.
        /// </summary>
        Task<string> SaveReportToStorage(
            VerificationReport report,
            ReportType reportType,
            IHtmlToPdfConverter htmlToPdfConverter = null);

        string CreateReportFilePath(
            VerificationReport report,
            ReportType reportType,
            ReportFormat reportFormat);

        string CreateReportFileNameBase(VerificationReport report);

        /// <summary>
        /// Because the parameter is params, callers can pass one report, several, or a whole array.
        /// </summary>
        Task<bool> DeleteVerificationReports(params VerificationReport[] reports);

        Task<IEnumerable<VerificationReport>> GetSavedVerificationReports();

        Task<OperationResult> IsDeviceSelfLicensed();
    }
}
