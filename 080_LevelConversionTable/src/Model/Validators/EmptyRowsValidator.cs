/*
 * Flags an incomplete row in the used part of a table; the first row missing X or Y adds Error to
 * the table and to that row.
 */
using System.Linq;
using TextResources;
using Level.ConversionTable.Internationalization;

namespace Level.ConversionTable.Model.Validators
{
    public class EmptyRowsValidator
        : ConversionTableValidator
    {
        public EmptyRowsValidator(ITextResourceManager textResourceManager)
            : base(textResourceManager)
        {           
            Error = TextResourceManager.LevelConversionTableTexts().ConversionTable_EmptyRowsValidator;
        }

        public override void Validate(ConversionTableData table) 
        {
            // Rows after the last row holding any value count as unused and are ignored.
            var lastNoneEmptyElement = table.Items.LastOrDefault(x => x.XValue != null || x.YValue != null);
            // With no such row, lastIndex is -1 and Take(0) checks nothing; e.g. five rows with
            // the fourth as last filled give lastIndex 3 and four rows checked.
            var lastIndex = lastNoneEmptyElement != null ? table.FindIndex(lastNoneEmptyElement) : -1;
            var items = table.Items.Take(lastIndex + 1);

            if (items != null)
            {
                foreach (var item in items)
                {
                    if (item.XValue == null || item.YValue == null)
                    {
                        table.Errors.Add(Error);
                        item.Errors.Add(("EmptyRowsValidator", Error));
                        // Stopping at the first gap adds the table error only once.
                        break;
                    }
                }
            }

        }
    }
}
