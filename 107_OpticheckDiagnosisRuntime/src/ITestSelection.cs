/*
 * A named additional test and whether it was selected.
 */
namespace OpticheckDiagnosis.Runtime
{
    public interface ITestSelection
    {
        string Name { get; }
        bool Selected {get;}
    }
}
