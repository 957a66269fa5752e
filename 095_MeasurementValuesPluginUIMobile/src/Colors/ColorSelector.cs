namespace MeasurementValuesPlugin.UI.Mobile.Colors
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Controls.Mobile.Utils;
    using Microsoft.Maui.Graphics;

    /// <summary>
    /// The colors selector.
    /// </summary>
    internal static class ColorSelector
    {
        /// <summary>
        /// The collection of selectable colors.
        /// </summary>
        private static readonly IEnumerable<Color> colors = [
            ResourceResolver.Color("measurementsBlue"),
            ResourceResolver.Color("measurementsOrange"),
            ResourceResolver.Color("measurementsGreen"),
            ResourceResolver.Color("measurementsPink")
                ];

        /// <summary>
        /// Selects the next best color.
        /// </summary>
        /// <param name="selectedColors">The colors already selected.</param>
        /// <returns>The color selected.</returns>
        /// <exception cref="System.InvalidOperationException">No color available for selection!</exception>
        public static Color Select(IEnumerable<Color> selectedColors)
        {
            foreach (var color in colors)
            {
                // Uses reference equality, not colour value, so only the instances from this list
                // count as taken.
                if (!selectedColors.Any((Color c) => ReferenceEquals(c, color)))
                {
                    return color;
                }
            }

            // Reached only when all four colours are in use.
            throw new InvalidOperationException("No color available for selection!");
        }
    }
}
