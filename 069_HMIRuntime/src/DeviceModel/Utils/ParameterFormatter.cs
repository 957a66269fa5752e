using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using DeviceModel.UnitModel;

namespace HMI.Runtime.DeviceModel.Utils
{
    internal static class ParameterFormatter
    {
        /// <summary>
        /// Gets the formatted <see cref="Parameter{T}"/> value.
        /// If the parameter is a double or float <see cref="Parameter{T}"/>, its value is converted
        /// from the base unit to the current unit (when a conversion is set) and formatted with the given number of decimals.
        /// Else <see cref="IParameter.FormattedValue"/> is returned.
        /// </summary>
        /// <param name="parameter">The parameter to get the value from.</param>
        /// <param name="decimals">The number of decimals used for formatting.</param>
        /// <returns></returns>
        public static string FormatParameterValue(this IParameter parameter, int decimals)
        {
            // Only double and float parameters take the decimals-based path; other numeric types
            // fall through to the parameter's own formatting.
            var doubleParameter = parameter as Parameter<double>;
            if (doubleParameter != null)
                return FormatValue(doubleParameter.Value, doubleParameter.Unit, decimals);
            // The float value widens to double before conversion, so its binary error shows when
            // more decimals are asked than float precision holds.
            var floatParameter = parameter as Parameter<float>;
            if (floatParameter != null)
                return FormatValue(floatParameter.Value, floatParameter.Unit, decimals);
            return parameter.FormattedValue;
        }

        /// <summary>
        /// Gets unit converted <see cref="Parameter{T}"/> value.
        /// If the parameter is a double or float <see cref="Parameter{T}"/>, its value is converted
        /// from the base unit to the current unit (when a conversion is set) and formatted with the given number of decimals.
        /// Else <see cref="IParameter.ConvertedValue"/> is returned.
        /// </summary>
        /// <param name="parameter">The parameter to get the value from.</param>
        /// <param name="decimals">The number of decimals used for formatting.</param>
        /// <returns></returns>
        public static string FormatConvertedValue(this IParameter parameter, int decimals)
        {
            var doubleParameter = parameter as Parameter<double>;
            if (doubleParameter != null)
                return FormatValue(doubleParameter.Value, doubleParameter.Unit, decimals);
            var floatParameter = parameter as Parameter<float>;
            if (floatParameter != null)
                return FormatValue(floatParameter.Value, floatParameter.Unit, decimals);
            return parameter.ConvertedValue;
        }

        /// <summary>
        /// A conversion type of zero means no unit conversion, so the base value is printed as is.
        /// </summary>
        private static string FormatValue(double value, IUnitProvider unit, int decimals)
        {
            if (unit != null && unit.ConversionType != 0)
                return DisplayConversions.ToStringIgnoreCulture(unit.GetValue(value, unit.BaseUnitInfo, unit.CurrentUnitInfo), decimals);
            return DisplayConversions.ToStringIgnoreCulture(value, decimals);
        }
    }
}
