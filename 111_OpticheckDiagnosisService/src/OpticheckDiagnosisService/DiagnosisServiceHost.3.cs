using System;
using System.IO;
using System.Threading.Tasks;

using Realms;

using HMI.Core.Services;
using HMI.Core.HtmlToPdfConverter;

using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.Runtime.Model.Migration;
using OpticheckDiagnosisService.Contract.Common;
using OpticheckDiagnosisService.Contract.Internationalization;
using OpticheckDiagnosisService.Contract.ServiceModel;
using OpticheckDiagnosisService.Model.DatabaseMigration;
using OpticheckDiagnosisService.Model.Database;
using TextResources.ResourceManager;

using System.Text.RegularExpressions;

namespace OpticheckDiagnosisService;

internal partial class DiagnosisServiceHost : Service<IOpticheckDiagnosisServiceContract>, IOpticheckDiagnosisService
{
    /// <summary>
    /// Deletion of the report files of a report from the disk.
    /// </summary>
    private void ExportReports(Report report)
    {
        // Removes all four combinations of Input/Output and HTML/PDF. Each path is rebuilt from
        // the report's current data, so a file saved under an older name (for example, a different
        // product name or suffix text) is not found.
        string reportPath = "";
        reportPath = CreateReportFilePath(report.GetVerificationReport(Logger), ReportType.Output, ReportFormat.HTML);
        DeleteFileIfExists(reportPath);
        reportPath = CreateReportFilePath(report.GetVerificationReport(Logger), ReportType.Input, ReportFormat.HTML);
        DeleteFileIfExists(reportPath);
        reportPath = CreateReportFilePath(report.GetVerificationReport(Logger), ReportType.Output, ReportFormat.PDF);
        DeleteFileIfExists(reportPath);
        reportPath = CreateReportFilePath(report.GetVerificationReport(Logger), ReportType.Input, ReportFormat.PDF);
        DeleteFileIfExists(reportPath);
    }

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
            // Delete failures are logged and swallowed, so one locked file does not stop the
            // remaining deletions.
            Logger.Error("Failed to delete reports files for: " + reportPath, ex, "DeleteReports", 498);
        }
    }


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
       return  await Task.Run(() =>
        {
            return OpticheckDiagnosis.TestFramework.ReportGenerator.GenerateHtmlReport(verificationReport, reportType, Logger);
        });
    }

    /// <summary>
    /// Creates the PDF file for the user to get diagnosis results.
    /// </summary>
    /// <param name="verificationReport">Verification data for new report</param>
    /// <returns>Task return string with PDF report filepath</returns>
    public async Task<string> SaveReportToStorage(VerificationReport verificationReport, ReportType reportType, IHtmlToPdfConverter htmlToPdfConverter = null)
    {
        return await Task.Run(() =>
        {
            // An old PDF is removed first so that the existence check after conversion cannot be
            // satisfied by a file from an earlier run.
            string pdfPath = CreateReportFilePath(verificationReport, reportType, ReportFormat.PDF);

            if (File.Exists(pdfPath))
            {
                DeleteFileIfExists(pdfPath);
            }
            string html = OpticheckDiagnosis.TestFramework.ReportGenerator.GenerateHtmlReport(verificationReport, reportType, Logger);


            string htmlPath = CreateReportFilePath(verificationReport, reportType, ReportFormat.HTML);
            if (File.Exists(htmlPath))
            {
                DeleteFileIfExists(htmlPath);
            }

            File.WriteAllText(htmlPath, html);

            IHtmlToPdfWrapper pdf = null;

            if (htmlToPdfConverter != null)
            {
                pdf = new HtmlToPdfWrapper(htmlToPdfConverter);
            }
            else
            {
                pdf = new HtmlToPdfWrapper(Logger);
            }

            // Waits in steps of 100 ms with no upper limit until the wrapper reports that it is no
            // longer converting, blocking the pool thread that Task.Run uses.
            while (pdf.Converting)
            {
                Task.Delay(100).Wait();
            }

            pdf.ConvertHtmlToPdf(htmlPath, pdfPath);
            // The HTML file exists only as the conversion input, so it is removed whatever the
            // conversion produced.
            DeleteFileIfExists(htmlPath);

            // A missing PDF is the only failure signal checked here, so a conversion that fails
            // quietly surfaces as this exception instead.
            if (!File.Exists(pdfPath))
            {
                Logger.Error($"No PDF created in SaveReportToStorage. verificationReport.Id = {verificationReport.VerificationInfo.VerificationId} reportType = {reportType}");
                throw new Exception("Failed to create report pdf");
            }

            return pdfPath;
        });
    }

    public String CreateReportFilePath(VerificationReport _, ReportType __, ReportFormat format)
    {
        var extension = "";
        switch (format)
        {
            case ReportFormat.HTML:
                extension = ".html";
                break;

            case ReportFormat.PDF:
                // Any format other than HTML, including unknown values, gets the PDF extension.
                default:
                extension = ".pdf";
                break;
        }

        // Only the file name is sanitized; ReportFolderPath is used as it stands.
        return Path.Combine(Contract.ReportFolderPath, BuildReportFileName(_, __, extension));
    }

    private string BuildReportFileName(VerificationReport verificationReport, ReportType reportType, string extension)
    {
        // The suffix text comes from contractTexts, so a change in that text changes file names,
        // and ExportReports will then miss files written under the old text.
        var suffix = reportType == ReportType.Output ? contractTexts.SummarySuffix.Value : contractTexts.DetailedSuffix.Value;

        var reportFilenameBase = CreateReportFileNameBase(verificationReport);

        var fileName = reportFilenameBase + "_" + suffix + extension;

        return SanitizeFileName(fileName);
    }

    private static string SanitizeFileName(string fileName)
    {
        // Remove invalid characters for file names
        string invalidChars = new string(Path.GetInvalidFileNameChars());

        // Regex.Escape keeps characters such as '\' from acting as regex syntax inside the
        // character class; every invalid character is dropped, not replaced.
        var regex = new Regex(string.Format("[{0}]", Regex.Escape(invalidChars)));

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
        // DateCreated is formatted with its default ToString, so characters such as ':' or '/' in
        // it are later stripped by SanitizeFileName.
        return string.Format("{0}_{1}_{2}_{3}", contractTexts.Report.Value, _.DeviceParams.ProductName, _.DeviceParams.SystemSerialNumber, _.VerificationInfo.DateCreated);
    }

    /// <summary>
    /// Method that check if a file is locked [in use]
    /// Throw FileInUseException if the file is locked
    /// Logger use for trace/debug
    /// </summary>
    public void ThrowIfFileInUse(string path)
    {
        var isFileInUse = IsFileLocked(path);
        if (isFileInUse)
        {
            var exceptionMessage = contractTexts.FileInUseExceptionMessage.Format(System.IO.Path.GetFileName(path)).Value;
            throw new FileInUseException(exceptionMessage);
        }
    }

    private bool IsFileLocked(string path)
    {
        bool answer = false;

        if (File.Exists(path))
        {
            Logger.Debug("User file " + path + " does exist", "SetupSwVersion", 641, "FILE_CHECK_LOG");

            try
            {
                FileInfo file = new(path);

                // FileShare.None makes the open fail while any other process holds a handle on the
                // file, so a locked file ends in the catch block and is reported as locked.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Write, FileShare.None))
                {
                    // After a successful exclusive open this is normally false, so the file counts
                    // as unlocked.
                    answer = !stream.CanSeek || !stream.CanWrite;

                    stream.Close();

                    // The logged IsInUse value is the negation of the answer returned, so this log
                    // line reads inverted.
                    Logger.Debug(string.Format("{0} {1} File: {2} => IsInUse = {3}", "[IsFileLocked]", "FILE_CHECK_LOG", path, !answer), "SetupSwVersion", 650, "FILE_CHECK_LOG");
                }

                Logger.Debug("User file " + path + " is not locked", "SetupSwVersion", 655, "FILE_CHECK_LOG");
            }
            catch
            {
                Logger.Debug("User file " + path + " does exist and locked", "SetupSwVersion", 659, "FILE_CHECK_LOG");

                // Any failure to open for exclusive write counts as locked, including a missing
                // permission or a read-only file, not only a handle held by another process.
                answer = true;
            }
        }
        else
        {
            Logger.Debug("User file " + path + " does not exist", "SetupSwVersion", 665, "FILE_CHECK_LOG");
        }

        // A path that does not exist is reported as not locked, so ThrowIfFileInUse lets it pass.
        return answer;
    }

    private Task<Stream> GetDeviceImageStream(string imagePath)
    {
        DeviceMetaInfo.DeviceMetaInfoProvider deviceMetaInfoProvider = new DeviceMetaInfo.DeviceMetaInfoProvider();
        return Task.FromResult(Contract.GetDeviceImage(deviceMetaInfoProvider.GetDeviceImagesByImagePath(imagePath)));
    }

    private Task GetOperationTask()
    {
        return ShutdownAsync();
    }

    private void MigrateRealm(Realms.Migration migration, ulong oldSchemaVersion)
    {
        ReportMigrator migrater = new(Logger);
        // The old version is cast to OpticheckVerificationSchema, so every stored schema version
        // up to 6 needs a matching value for ReportMigrator to handle it.
        migrater.Migrate((OpticheckVerificationSchema)oldSchemaVersion, migration.NewRealm, migration.OldRealm);
    }
}
