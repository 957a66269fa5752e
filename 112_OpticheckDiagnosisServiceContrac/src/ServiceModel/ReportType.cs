/*
 * Report detail level; Summary is zero and thus the default.
 */
namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public enum ReportType
    {
        Summary = 0,

        Detailed = 1,
    }
}
