/*
 * A dimension factor: id, symbol, and a fractional power held as strings.
 */
namespace JALDETO.UnitLibrary.Model
{
  public interface IFactor
  {
    string Id { get; set; }

    string Symbol { get; set; }

    string PowerNumerator { get; set; }

    string PowerDenominator { get; set; }
  }
}
