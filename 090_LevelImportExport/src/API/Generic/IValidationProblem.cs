/*
 * One problem found while validating a file, given as text.
 */
namespace LevelImportExport.API.Generic
{
    public interface IValidationProblem
    {
        string Description { get; }
    }
}
