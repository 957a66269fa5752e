/*
 * Read-only view of one test result: description, value, status and status text.
 */
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public interface IResult
    {
        ITextResource Description { get; }

        ITextResource Value { get; }

        TestStatus Status { get; }

        ITextResource StatusText { get; }
    }
}
