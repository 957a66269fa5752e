/*
 * Named option with a writable IsSet flag and a read-only CanBeSet flag.
 */
using TextResources;

namespace OpticheckDiagnosisService.Contract.Utils
{
    public interface ISelection
    {
        ITextResource Name { get; }

        bool IsSet { get; set; }

        bool CanBeSet { get; }
    }
}
