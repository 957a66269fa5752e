/*
 * Renders a verification report and device image as HTML of a chosen report type.
 */
using System.IO;

namespace OpticheckDiagnosis.Runtime
{
    public interface IHtmlReportGenerator
    {
        string GenerateReport(VerificationReport verificationReport, Stream deviceImageStream, ReportType reportType);
    }
}
