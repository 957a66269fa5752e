/*
 * Report outcomes: success, or failure because header data or menu content is missing.
 */
namespace HMI.Core.Services.Reporting;

public enum InternalReportStatus
{
    Success,
    FailureHeaderDataMissing,
    FailureMenuContentMissing
}
