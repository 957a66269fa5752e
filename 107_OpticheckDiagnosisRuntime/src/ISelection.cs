/*
 * An option with an id, a localized name, a set flag, and whether it can be set.
 */
using TextResources;

namespace OpticheckDiagnosis.Runtime
{
    public interface ISelection
    {
        string Id {get;}
        ITextResource Name { get; }
        bool CanBeSet {get;}
        bool IsSet { get; set; }
    }
}
