/*
 * Collects the problems found by DataFile.Validate and keeps the file so that Repair can pass it
 * through each problem's validation item.
 */
using System.Collections.Generic;
using LevelImportExport.API.Generic;

namespace LevelImportExport.Entities.Generic
{
    internal class ValidationResult : IValidationResult
    {
        public ValidationResult()
        {
            Problems = new List<IValidationProblem>();
        }

        public IList<IValidationProblem> Problems { get; set; }

        public DataFile DataFile { get; set; }

        /// <summary>
        /// Each repair receives the file returned by the previous one, and the returned flag is
        /// always true.
        /// </summary>
        public (bool result, IDataFile dataFile) Repair()
        {
            var result = true;
            foreach (var problem in Problems)
            {
                DataFile = ((ValidationProblem)problem).ValidationItem.RepairIssue(DataFile);
            }
            return (result, DataFile);
        }
    }
}
