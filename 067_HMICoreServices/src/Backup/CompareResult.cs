/*
 * Holds two integers, First and Second, as a value type visible only inside its assembly.
 */
namespace HMI.Core.Services.Backup;

internal struct CompareResult
{
    public int First;

    public int Second;
}
