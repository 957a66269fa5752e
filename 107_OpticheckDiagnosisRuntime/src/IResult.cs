/*
 * One test outcome: localized description, value and status text, plus the raw status.
 */
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Runtime
{
    public interface IResult
    {
        ITextResource Description { get; }
        ITextResource Value { get; }
        TestStatus Status { get; }
        ITextResource StatusText { get; }
    }
}
