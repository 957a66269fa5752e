using LevelImportExport.API.Generic;

namespace LevelImportExport.Entities.Generic
{
    /// <summary>
    /// Base for single integrity checks, found and created by reflection during validation; the
    /// base versions report nothing and repair nothing.
    /// </summary>
    internal class ValidationItem
    {
        public BlockType BlockType { get; set; }         // Block type
        public string PropertyName { get; set; }         // Property name (Generic or Specific)
        public string Rule { get; set; }                 // Rule for child implementation to check
        public string Description { get; set; }          // Issue description raised by child class
        public int BlockIndex { get; set; }              // Block type array index

        /// <summary>
        /// Must return a problem with a Description only when an issue exists.
        /// </summary>
        public virtual ValidationProblem Validate(DataFile dataFile)
        {
            return new ValidationProblem();
        }

        /// <summary>
        /// Returns the file to be used from now on, which may be a different instance.
        /// </summary>
        public virtual DataFile RepairIssue(DataFile dataFile)
        {
            return dataFile;
        }
    }
}
