/*
 * Holds a conversion table report's column labels and its data point rows.
 */
namespace LevelBasicWizards.Services.ConversionTable.Html
{
  using Level.ConversionTable.Model;
  using System.Collections.Generic;

  internal class ConversionTableReport
  {
    public string RowIndexLabel { get; } = "#";

    public string XColumnLabel { get; set; }

    public string YColumnLabel { get; set; }

    /// <summary>
    /// No initializer, so this stays null until a caller assigns a list.
    /// </summary>
    public List<ConversionTableDataPoint> Rows { get; set; }
  }
}
