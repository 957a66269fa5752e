/*
 * Immutable description of a unit as carried inside ConversionResult: its code, classification,
 * symbol and name.
 */
namespace JALDETO.UnitLibrary
{
  public sealed class UnitInfo
  {
    private readonly int unitCode;
    private readonly int classification;
    private readonly string symbol;
    private readonly string name;

    /// <summary>
    /// Mind the argument order: classification comes second, before symbol and name, though the
    /// fields are assigned in a different order.
    /// </summary>
    public UnitInfo(int unitCode, int classification, string symbol, string name)
    {
      this.unitCode = unitCode;
      this.symbol = symbol;
      this.name = name;
      this.classification = classification;
    }

    public int UnitCode { get => this.unitCode; }

    public int Classification { get => this.classification; }

    public string Symbol { get => this.symbol; }

    public string Name { get => this.name; }
  }
}
