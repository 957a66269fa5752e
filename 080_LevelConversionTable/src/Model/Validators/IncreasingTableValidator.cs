/*
 * Checks that X and Y both rise strictly from row to row, comparing each row with the last row
 * accepted; NaN values and non-increasing values add Error to the row, and checking stops at the
 * first row whose IsValid is false.
 */
using TextResources;
using Level.ConversionTable.Internationalization;

namespace Level.ConversionTable.Model.Validators
{
    public class IncreasingTableValidator
        : ConversionTableValidator
    {
        public IncreasingTableValidator(ITextResourceManager textResourceManager)
            : base(textResourceManager)
        {
            Error = TextResourceManager.LevelConversionTableTexts().ConversionTable_IncreasingTableValidator;
        }

        public override void Validate(ConversionTableData table)
        {
            ConversionTableDataPoint previous = null!;
            foreach(var item in table.Items)
            {
                // The first row only becomes the reference and is not itself checked.
                if(previous is null)
                {
                    previous = item;
                    continue;
                }

                if(item.XValue != null && double.IsNaN(item.XValue.Value))
                {
                    item.Errors.Add(("IncreasingTableValidator", Error));
                }
               
                if(item.YValue != null && double.IsNaN(item.YValue.Value))
                {
                    item.Errors.Add(("IncreasingTableValidator", Error));
                }

                // These are lifted comparisons on nullable doubles: a null or NaN on either side
                // gives false, so empty cells add no error here; e.g. previous X 5 and current X 5
                // flags the row.
                if (previous.XValue >= item.XValue)
                {
                    item.Errors.Add(("IncreasingTableValidator", Error));
                }

                if (previous.YValue >= item.YValue)
                {
                    item.Errors.Add(("IncreasingTableValidator", Error));
                }

                // Returning early leaves later rows unmarked by this validator.
                if(!item.IsValid)
                    return;

                // Only rows that end valid become the reference for the next comparison.
                previous = item;
            }

        }
    }
}
