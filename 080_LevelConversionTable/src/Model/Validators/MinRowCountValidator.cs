/*
 * Checks that the table has at least the configured number of rows and that each of the first that
 * many rows has both X and Y; either failure adds Error to the table once, and no row is marked.
 */
using System.Linq;
using TextResources;
using TextResources.ResourceManager;
using Level.ConversionTable.Internationalization;

namespace Level.ConversionTable.Model.Validators
{
    public class MinRowCountValidator 
        : ConversionTableValidator
    {
        private readonly int _minRowCount;

        public int MinRowCount => _minRowCount;

        public MinRowCountValidator(
            ITextResourceManager textResourceManager,
            int minRowCount
            )
            : base(textResourceManager)
        {
            _minRowCount = minRowCount;
            Error = TextResourceManager.LevelConversionTableTexts().ConversionTable_MinRowCountValidator.Format(new[] { MinRowCount.ToString() });
        }

        public override void Validate(ConversionTableData table)
        {
            var itemCount = table.Items.Count();
            var minRows = MinRowCount;

            // Returning here keeps the message from being added twice.
            if (itemCount < minRows)
            {
                table.Errors.Add(Error);
                return;
            }

            // Only the leading rows must be complete; e.g. with a minimum of 2 and rows (1,2),
            // (null,3), (4,5), the second row fails.
            var items = table.Items.Take(MinRowCount);

            if (items != null && items.FirstOrDefault(x => x.XValue == null || x.YValue == null) != null)
            {
               table.Errors.Add(Error);
            }
        }
    }
}
