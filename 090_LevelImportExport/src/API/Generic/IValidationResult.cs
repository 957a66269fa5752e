/*
 * Problems found by validation, plus a repair step that returns a success flag and the resulting
 * file.
 */
using System.Collections.Generic;

namespace LevelImportExport.API.Generic
{
    public interface IValidationResult
    {
        IList<IValidationProblem> Problems { get; }
        (bool result, IDataFile dataFile) Repair();
    }
}
