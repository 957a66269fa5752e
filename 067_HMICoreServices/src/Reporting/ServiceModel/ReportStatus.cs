/*
 * Report outcomes: none, partial success and unknown failure, with None as the default 0.
 */
namespace HMI.Core.Services.Reporting.ServiceModel;

public enum ReportStatus
{
    None,
    PartialSuccess,
    FailureUnknown
}
