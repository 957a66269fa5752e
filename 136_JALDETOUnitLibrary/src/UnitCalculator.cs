/*
 * Applies a conversion's linear formula; for example, 10 with addend 0, 9/5 and final addend 32
 * gives 50.
 */
using JALDETO.UnitLibrary.Interfaces;

namespace JALDETO.UnitLibrary
{
    public sealed class UnitCalculator : IUnitCalculator
    {
        public double Calculate(double value, CalculationParameters parameters)
        {
            var result = ((value + parameters.InitialAddend) * parameters.Multiplicand / parameters.Divisor) + parameters.FinalAddend;
            return result;
        }
    }
}
