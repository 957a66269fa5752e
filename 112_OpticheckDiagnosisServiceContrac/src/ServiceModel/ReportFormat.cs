/*
 * Output format for reports; Html is zero and thus the default.
 */
namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public enum ReportFormat
    {
        Html = 0,

        Pdf = 1,
    }
}
