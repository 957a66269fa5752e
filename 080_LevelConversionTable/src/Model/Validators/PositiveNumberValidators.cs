/*
 * Marks every row whose X or Y is negative with Error, once for each negative coordinate, and
 * leaves the table's own error list untouched; zero is allowed.
 */
using TextResources;
using Level.ConversionTable.Internationalization;

namespace Level.ConversionTable.Model.Validators
{
    public class PositiveNumberValidators
        : ConversionTableValidator
    {
        public PositiveNumberValidators(ITextResourceManager textResourceManager)
            : base(textResourceManager)
        {
            Error = TextResourceManager.LevelConversionTableTexts().ConversionTable_PositiveNumberValidators;
        }

        public override void Validate(ConversionTableData table)
        {
            foreach(var item in table.Items)
            {
                // A null value compares as false, so empty cells pass; a row with X -1 and Y -2
                // gets two entries.
                if(item.XValue < 0)
                {
                    item.Errors.Add(("PositiveNumberValidators", Error));
                }

                if (item.YValue < 0)
                {
                    item.Errors.Add(("PositiveNumberValidators", Error));
                }
            }
        }
    }
}
