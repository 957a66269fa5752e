/*
 * Settable, string-valued terms of a linear unit conversion, plus an exactness flag.
 */
namespace JALDETO.UnitLibrary.Model
{
  public interface IConversionInfo
  {
    bool IsExact { get; set; }

    string InitialAddend { get; set; }

    string Multiplicand { get; set; }

    string Divisor { get; set; }

    string FinalAddend { get; set; }
  }

}
