/*
 * A validation problem that carries its text and the validation item that produced it, which
 * Repair later calls.
 */
using LevelImportExport.API.Generic;

namespace LevelImportExport.Entities.Generic
{
    internal class ValidationProblem : IValidationProblem
    {
        public string Description { get; set; }
        public ValidationItem ValidationItem { get; set; }
    }
}
