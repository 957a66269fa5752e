/*
 * Read-only name and selected flag for one test choice.
 */
namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public interface ITestSelection
    {
        string Name { get; }

        bool Selected { get; }
    }
}
