/*
 * Adds Error to the table when it has more rows than the configured maximum; filled and empty rows
 * both count, and no row is marked.
 */
using System.Linq;
using TextResources;
using TextResources.ResourceManager;
using Level.ConversionTable.Internationalization;

namespace Level.ConversionTable.Model.Validators
{
    public class MaxRowCountValidator
        : ConversionTableValidator
    {
        private readonly int _maxRowCount;

        public int MaxRowCount => _maxRowCount;

        public MaxRowCountValidator(
            ITextResourceManager textResourceManager,
            int maxRowCount
            )
            : base(textResourceManager)
        {
            _maxRowCount = maxRowCount;
            // The limit is built into the message; e.g. with a maximum of 10, eleven rows fail and
            // ten pass.
            Error = TextResourceManager.LevelConversionTableTexts().ConversionTable_MaxRowCountValidator.Format(new[] { MaxRowCount.ToString() });
        }

        public override void Validate(ConversionTableData table)
        {
            if (table.Items.Count() > MaxRowCount)
                table.Errors.Add(Error);
        }

    }
}
