/*
 * Immutable pairing of a converted number with the UnitInfo that describes its unit; both are
 * fixed at construction.
 */
namespace JALDETO.UnitLibrary
{
  public sealed class ConversionResult
  {
    private readonly double result;
    private readonly UnitInfo unitInfo;

    public ConversionResult(double result, UnitInfo unitInfo)
    {
      this.result = result;
      this.unitInfo = unitInfo;
    }

    public double Result { get => this.result; }

    public UnitInfo UnitInfo { get => this.unitInfo; }
  }
}
