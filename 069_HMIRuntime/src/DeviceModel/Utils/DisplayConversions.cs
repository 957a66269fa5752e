using System.Globalization;
using System;

namespace HMI.Runtime.DeviceModel.Utils;
/// <summary>
/// Defines a utility class containing numeric conversion set.
/// </summary>
public static class DisplayConversions
{
    /// <summary>
    /// Converts a numeric value to it's string representation with given number of decimal digits and using current CurrentCulture. 
    /// </summary>
    /// <param name="value">Input double value to convert to string representation.</param>
    /// <param name="decimals">Number of decimal places in the resultant string.</param>
    /// <returns>Numeric value in double converted to string representation given by number of decimal digits <paramref name="decimals"/>.</returns>
    public static string ToString(this double value, int decimals)
    {
        return NumberToString(value, decimals, CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Converts a numeric value to it's string representation with given number of decimal digits and using invariant culture. 
    /// </summary>
    /// <param name="value">Input double value to convert to string representation.</param>
    /// <param name="decimals">Number of decimal places in the resultant string.</param>
    /// <returns>Numeric value in double converted to string representation given by number of decimal digits <paramref name="decimals"/>.</returns>
    public static string ToStringIgnoreCulture(this double value, int decimals)
    {
        return NumberToString(value, decimals, System.Globalization.CultureInfo.InvariantCulture);
    }

    public static string ToFloorString(this double value, int decimals)
    {
        // Example: 2.567 with 2 decimals becomes 256.7, is floored to 256, and shows as "2.56".
        // Negative values move away from zero: -2.561 gives "-2.57". A product such as 1.15 * 100
        // can land just below a whole number in binary, so the result can drop one more step.
        var multiplier = Math.Pow(10.0, decimals);
        var floorValue = Math.Floor(value * multiplier) / multiplier;

        // Convert the rounded value to a string representation
        return floorValue.ToString($"F{decimals}", CultureInfo.CurrentCulture);
    }

    public static string ToCeilingString(this double value, int decimals)
    {
        var multiplier = Math.Pow(10.0, decimals);
        // Example: 2.561 with 2 decimals becomes 256.1, is raised to 257, and shows as "2.57".
        // Negative values move toward zero.
        var ceilingValue = Math.Ceiling(value * multiplier) / multiplier;

        // Convert the rounded value to a string representation
        return ceilingValue.ToString($"F{decimals}", CultureInfo.CurrentCulture);
    }

    private static string NumberToString(this double value, int decimals, CultureInfo currentCulture)
    {
        // Zero always gives "0.0", whatever the culture or decimals.
        if (value == 0.0) return "0.0";

        // The default format can give exponent notation, such as "1E-05", which has no separator
        // and is returned whole.
        string strValue = value.ToString(currentCulture);

        // Separate the integer and decimal parts of the number.
        int index = strValue.IndexOf(currentCulture.NumberFormat.NumberDecimalSeparator);
        //Check if string contains decimal part. If not, return it directly.
        if (index > 0)
        {
            // Calculate the end index for the desired number of decimals excluding '0. '
            int endIndex = decimals > 0 ? index + decimals + 1 : index;
            // Check if the number of decimals is how much is in the number.
            if (endIndex > strValue.Length)
                return strValue;
            // Return the formatted value with the desired number of decimals.
            return strValue.Substring(0, endIndex);
        }

        return strValue;
    }
}
