namespace LevelBasicWizardsServices.Contracts.FormulaCalculations
{
    /// <summary>
    /// Holds angle conversion constants and the linear scaling between basic and custom device
    /// units.
    /// </summary>
    public class FormulaHelper
    {
        #region Constants for radian and degree
        /// <summary>
        /// Radian constant value.
        /// </summary>
        public const double RADIAN = 0.017453292519943295;
        /// <summary>
        /// Degree constant value.
        /// </summary>
        public const double DEGREE = 57.29577951308232;
        #endregion
        /// <summary>
        /// Calculates the linearized in the device in basic unit.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="factor">The factor.</param>
        /// <param name="offset">The offset.</param>
        /// <returns></returns>
        public static double CalculateValueInBasicUnit(double value, double factor, double offset)
        {
            // This is the inverse of CalculateValueInCustomUnit, e.g. value 5, factor 2 and offset
            // 1 give 9, and (9 + 1) / 2 gives back 5.
            return (value * factor) - offset;
        }
        /// <summary>
        /// Calculates the linearized in a custom unit in the device.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="factor">The divisor.</param>
        /// <param name="offset">The offset.</param>
        /// <returns></returns>
        public static double CalculateValueInCustomUnit(double value, double factor, double offset)
        {
            // A factor of zero returns 0 instead of dividing by zero, so a result of 0 cannot be
            // told apart from a real zero.
            if (factor != 0)
            {
                return (value + offset) / factor;
            }
            return 0.0;
        }
    }
}
