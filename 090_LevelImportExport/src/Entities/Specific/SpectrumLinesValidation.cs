/*
 * Checks that each Analysis block's SpectrumLines list holds at least one value other than "0" or
 * null. A failure is repaired by removing that block from the file.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.Entities.Generic;
using System.Linq;

namespace LevelImportExport.Entities.Specific
{
    class SpectrumLinesValidation : ValidationItem
    {
        public SpectrumLinesValidation()
        {
            BlockType = BlockType.Analysis;
            PropertyName = "SpectrumLines";
            Description = "Empty spectrum lines cannot all have value 0!";
        }

        /// <summary>
        /// Always returns a problem object, and ValidationItem is set only on failure. When several
        /// blocks fail, the description and BlockIndex describe the last one found.
        /// </summary>
        public override ValidationProblem Validate(DataFile dataFile)
        {
            ValidationProblem problem = new ValidationProblem();

            var blocks = dataFile.Blocks.Where(b => b.Type == BlockType).ToList();

            foreach (var block in blocks)
            {
                block.GetEntries();
                var lines = (IDataEntryList)block.GetType().GetProperty(PropertyName).GetValue(block);
                if (!NoneZeroLines(lines))
                {
                    problem.Description = $"{Description} - Block index [{block.Index}]";
                    BlockIndex = block.Index;
                    problem.ValidationItem = this;
                }
            }

            return problem;
        }
        private bool NoneZeroLines(IDataEntryList dataEntries)
        {
            // An empty list counts as all zero.
            foreach (var item in dataEntries.Entries)
            {
                if (item.Value != "0" && item.Value != null)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes only the block recorded by the most recent Validate call.
        /// </summary>
        public override DataFile RepairIssue(DataFile dataFile)
        {
            dataFile.RemoveBlock(BlockIndex);
            return dataFile;
        }
    }
}
