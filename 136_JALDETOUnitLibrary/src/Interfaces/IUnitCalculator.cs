/*
 * Declares applying a calculation, described by parameters, to one value.
 */
namespace JALDETO.UnitLibrary.Interfaces
{
  public interface IUnitCalculator
  {
    double Calculate(double value, CalculationParameters parameters);
  }
}
