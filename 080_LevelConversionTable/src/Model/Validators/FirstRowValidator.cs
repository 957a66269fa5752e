/*
 * Checks that the first row of a table equals the configured start point (input level and
 * converted value, both 0 by default); a mismatched coordinate marks the row, and an invalid first
 * row then marks the table.
 */
using System.Linq;
using TextResources;
using TextResources.ResourceManager;
using Level.ConversionTable.Internationalization;

namespace Level.ConversionTable.Model.Validators
{
    public class FirstRowValidator
        : ConversionTableValidator
    {
        private readonly double _inputLevel;
        private readonly double _convertedValue;

        public FirstRowValidator(
            ITextResourceManager textResourceManager,
            double inputLevel = 0,
            double convertedValue = 0
            )
            : base(textResourceManager)
        {
            _inputLevel = inputLevel;
            _convertedValue = convertedValue;
            // The message is formatted once here with both expected values, so it stays fixed for
            // this instance.
            Error = TextResourceManager.LevelConversionTableTexts().ConversionTable_InvalidFirstRow.Format(new[] { _inputLevel.ToString(), _convertedValue.ToString() });
        }

        public override void Validate(ConversionTableData table)
        {
            var firstItem = table.Items.FirstOrDefault();

            // An empty table passes.
            if (firstItem != null)
            {
                // A null coordinate is skipped, so a partly filled first row is judged only on the
                // value it has; e.g. X 2 with a start level of 0 adds an error.
                if (firstItem.XValue != null && firstItem.XValue != _inputLevel)
                    firstItem.Errors.Add(("FirstRowValidator", Error));

                if (firstItem.YValue != null && firstItem.YValue != _convertedValue)
                    firstItem.Errors.Add(("FirstRowValidator", Error));

                // The table gets one entry even when both coordinates mismatch.
                if (!firstItem.IsValid)
                    table.Errors.Add(Error);
            }
        }
    }


}
