/*
 * Builds a PDF report for a verification on a background thread by rendering it as HTML, writing
 * that HTML to a file, converting the file to PDF and then deleting the HTML. Any old HTML or PDF
 * at the computed paths is removed first, and a missing PDF afterwards is logged and thrown as an
 * exception.
 */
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
    /// Creates the PDF file for the user to get diagnosis results.
    /// </summary>
    /// <param name="verificationReport">Verification data for new report</param>
    /// <returns>Task return string with PDF report filepath</returns>
    public async Task<string> SaveReportToStorage(VerificationReport verificationReport, ReportType reportType, IHtmlToPdfConverter htmlToPdfConverter = null)
    {
        // The file writes and the conversion block, so they run on a pool thread; awaiting the
        // task yields the PDF path.
        return await Task.Run(() =>
        {
            string pdfPath = CreateReportFilePath(verificationReport, reportType, ReportFormat.PDF);

            // An old PDF is removed first so that a PDF found at the final check can only come
            // from this conversion.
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

            // Polls every 100 ms while the wrapper reports a conversion in progress.
            while (pdf.Converting)
            {
                Task.Delay(100).Wait();
            }

            pdf.ConvertHtmlToPdf(htmlPath, pdfPath);
            // The HTML is deleted once conversion returns, before the PDF is checked.
            DeleteFileIfExists(htmlPath);

            if (!File.Exists(pdfPath))
            {
                Logger.Error($"No PDF created in SaveReportToStorage. verificationReport.Id = {verificationReport.VerificationInfo.VerificationId} reportType = {reportType}");
                throw new Exception("Failed to create report pdf");
            }

            return pdfPath;
        });
    }
}
