/*
 * Immutable bundle of the four conversion terms, kept as strings, and an exactness flag; it has
 * the same members as IConversionInfo but no setters.
 */
namespace JALDETO.UnitLibrary
{
  public sealed class CustomConversionInfoData
  {
    public CustomConversionInfoData(string initialAddend, string multiplicand, string divisor, string finalAddend, bool isExact)
    {
      InitialAddend = initialAddend;
      Multiplicand = multiplicand;
      Divisor = divisor;
      FinalAddend = finalAddend;
      IsExact = isExact;
    }

    public string InitialAddend { get; }
    public string Multiplicand { get; }
    public string Divisor { get; }
    public string FinalAddend { get; }
    public bool IsExact { get; }
  }
}
