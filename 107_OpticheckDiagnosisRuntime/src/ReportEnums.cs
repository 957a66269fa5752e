/*
 * Report detail level, summary or detailed, and output format, HTML or PDF.
 */
namespace OpticheckDiagnosis.Runtime
{
    public enum ReportType
    {
        Summary,
        Detailed,
    }

    public enum ReportFormat
    {
        Html,
        Pdf,
    }
}
