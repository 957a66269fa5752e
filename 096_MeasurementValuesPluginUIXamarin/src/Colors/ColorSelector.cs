using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.Colors
{
    /// <summary>
    /// Utility class for selection arbitrary colors of type <see cref="Color"/>.
    /// </summary>
    internal static class ColorSelector
    {
        /// <summary>
        /// A fixed collection of different colors, which will be used to select an arbitrary color.
        /// </summary>
        private static readonly IEnumerable<Color> colors = new List<Color>
        {
            Resources.ResourceResolver.Color("measurementsBlue"),
            Resources.ResourceResolver.Color("measurementsOrange"),
            Resources.ResourceResolver.Color("measurementsGreen"),
            Resources.ResourceResolver.Color("measurementsPink")
        };

        /// <summary>
        /// Selects a color of a collection of colors, which is not included in the given collection of already selected colors,
        /// If every color in the collection of predefined colors is in the given collection of already selected colors,
        /// an <see cref="System.InvalidOperationException"/> is thrown.
        /// </summary>
        /// <param name="selectedColors"> The collection of already selected colors.</param>
        /// <returns> An arbitrary color, which is not included in the given collection of already selected colors.</returns>
        /// <exception cref="System.InvalidOperationException"> Thrown when the collection of predefined colors is fully included 
        /// in the given collection of already selected colors, so that no selection is possible.</exception> 
        public static Color Select(IEnumerable<Color> selectedColors)
        {
            // Colours are tried in list order, so the first free one wins and a removed trend's
            // colour is reused first.
            foreach (var color in colors)
            {
                // Compares colour values, so a resource that resolves to the same colour as
                // another counts as taken.
                if (selectedColors.All(c => c != color))
                {
                    return color;
                }
            }

            throw new System.InvalidOperationException("No color available for selection!");
        }
    }
}
